/*
 * Represents one configuration warning as a bindable row that sorts by its displayed name. Each
 * setter raises PropertyChanged only when the value actually changes. The name can come from a
 * caller-supplied lookup keyed by primaryKey instead of the stored field.
 */
using System;
using System.ComponentModel;

namespace Liberty.ltyClasses.ltyDatabase
{
	class ConfigurationWarning : INotifyPropertyChanged, IComparable<ConfigurationWarning>
	{
		public delegate string GetTagFromPrimaryKey(int primaryKey);
		[Browsable(false)]
		public GetTagFromPrimaryKey getTagFromPrimaryKey { get; set; }
		
		private int m_primaryKey;
		[Browsable(false)]
		public int primaryKey {
			get { return m_primaryKey; }
			set {
				if (m_primaryKey != value) {
					m_primaryKey = value;
					notifyPropertyChanged("primaryKey");
				}
			}
		}
		
		[Browsable(false)]
		public string propertyName { get; set; }

		private string m_tag;
		[System.ComponentModel.DisplayName("Name")]
		public string tag {
			get {
				// With a lookup set, m_tag is ignored and the name is resolved from primaryKey on
				// every read.
				if (getTagFromPrimaryKey != null) {
					return getTagFromPrimaryKey(primaryKey);
				} else {
					return m_tag;
				}
			}
			set {
				if (m_tag != value) {
					m_tag = value;
					notifyPropertyChanged("tag");
				}
			}
		}
		
		private string m_warning;
		[System.ComponentModel.DisplayName("Warning")]
		public string warning {
			get { return m_warning; }
			set {
				if (m_warning != value) {
					m_warning = value;
					notifyPropertyChanged("warning");
				}
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected void notifyPropertyChanged(String property)
		{
			// Copying to a local keeps the null check and the call on the same handler list.
			PropertyChangedEventHandler handlers = PropertyChanged;
			if (handlers != null)
			{
				handlers(this, new PropertyChangedEventArgs(property));
			}
		}

		public int CompareTo(ConfigurationWarning other)
		{
			// Any instance ranks after null, so null entries sort first.
			if (other == null) {
				return 1;
			}
			return this.tag.CompareTo(other.tag);
		}
	}
}
