/*
 * Tells event handlers whether a scan is currently in progress.
 */
using System;

namespace Liberty.ltyClasses
{
    public class SafekeyEventArgs : EventArgs
    {
        public bool scanInProgress { get; internal set; }
    }
}
