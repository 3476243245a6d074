/*
 * Carries whether a configuration event is an open or a close to its handlers.
 */
using System;

namespace Liberty.ltyClasses
{
    public class ConfigurationEventArgs : EventArgs
    {
        public enum ConfigurationEventType
        {
            open,
            close
        };

        public ConfigurationEventType type { get; internal set; }
    }
}
