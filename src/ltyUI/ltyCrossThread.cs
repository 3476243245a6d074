/*
 * Sets a Windows Forms control property by name from any thread.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace Liberty.ltyUI
{
    public class ltyCrossThread
    {
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        public static void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // Off the UI thread, Invoke re-runs this method on the control's thread and blocks
            // until it finishes.
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    // Names match case-insensitively; if none match, nothing is set and no error
                    // is raised.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
    }
};
