/*
 * Lets derived classes tell subscribed listeners, such as data bindings, that a named property has
 * changed.
 */
using System.ComponentModel;

namespace Liberty.ltyUI
{
    class BaseProperty:INotifyPropertyChanged
    {
             public event PropertyChangedEventHandler PropertyChanged;

            protected void notifyPropertyChanged(string property)
            {
                // Raising the event with no subscribers would throw, so the call is skipped.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(property));
                }
            }
    }
}
