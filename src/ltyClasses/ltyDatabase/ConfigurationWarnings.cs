/*
 * Keeps a list of configuration warnings in which no two entries share both primaryKey and
 * propertyName, and exposes it as an IBindingList so a bound control sees each change. add, remove
 * and exists all find entries through indexOf, so that pair of values is the only identity the
 * collection uses.
 */
using System.ComponentModel; // for interfaces

namespace Liberty.ltyClasses.ltyDatabase
{
    class ConfigurationWarnings
    {
        public bool hasWarnings
        {
            get
            {
                return m_bindingList.Count > 0 ? true : false;
            }
        }
        
        public IBindingList bindingList
        {
            get
            {
                return m_bindingList;
            }
        }

        /// <summary>
        /// Adds a new entry or replaces the existing one with the same key pair in its slot, so the
        /// list never holds two entries for one pair.
        /// </summary>
        public void add( ConfigurationWarning configurationWarning )
        {
            int index = indexOf(configurationWarning);
            if( index >= 0 )
            {
                m_bindingList[ index ] = configurationWarning;
            }
            else
            {
                m_bindingList.Add(configurationWarning);
            }
        }

        public void remove(ConfigurationWarning configurationWarning)
        {
            int index = indexOf(configurationWarning);
            if (index >= 0)
            {
                m_bindingList.RemoveAt(index);
            }
        }

        public void clear()
        {
            m_bindingList.Clear();
        }
        
        public bool exists(ConfigurationWarning configurationWarning)
        {
            return indexOf(configurationWarning) >= 0;
        }

        /// <summary>
        /// Uses a linear scan that returns the first position where both primaryKey and
        /// propertyName match, or -1 when nothing matches or the list is empty.
        /// </summary>
        public int indexOf(ConfigurationWarning configurationWarning)
        {
            for( int i = 0; i < m_bindingList.Count; i++ )
            {
                if( (m_bindingList[i].primaryKey == configurationWarning.primaryKey) &&
                    (m_bindingList[i].propertyName == configurationWarning.propertyName))
                {
                    return i;
                }
            }
            return -1;
        }

        private SortableBindingList<ConfigurationWarning> m_bindingList = new SortableBindingList<ConfigurationWarning>();
    }
}
