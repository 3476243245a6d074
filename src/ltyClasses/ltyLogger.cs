using System;
using Liberty.ssClasses;
using Liberty.ssUI;
using System.Windows.Forms;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// Override class with Logger for Radio & Module Programmer
    /// </summary>
    public class ltyLogger {
        /// <summary>
        /// Messages reach this console only while ltyGlobalConfig.gcDebugModeEnabled is true. If it
        /// is null while that flag is set, logging throws NullReferenceException.
        /// </summary>
        private FormConsole myDebugForm;
        public ltyLogger(FormConsole dbgForm) {
            this.myDebugForm = dbgForm;
        }
        /// <summary>
        /// Replaces the console that later messages are written to. Each message is prefixed with
        /// the current long time and ends with "\r\n".
        /// </summary>
        public void SetDebugForm(FormConsole dbg) {
            this.myDebugForm = dbg;
        }
        /// <summary>
        /// logMessage
        /// Displays message to user with a timestamp on the debug console
        /// Uses the global Config parameter
        /// </summary>
        /// <param name="myLogString">
        /// String that will be logged to the console, prefixed with the time
        /// </param>
        public void logMessage(string myLogString) {
            // check debug mode flag
            if (ltyGlobalConfig.gcDebugModeEnabled) {
                //log to the console
                myDebugForm.logMsg((System.DateTime.Now.ToLongTimeString() + ": " + myLogString + "\r\n"));
            }
        }
    }
}
