using System;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Let a click on an inactive window reach the toolstrip controls
    /// instead of only activating the window.
    /// </summary>
    class ToolStripEx : ToolStrip
    {
        private const int WM_MOUSEACTIVATE = 0x21;

        protected override void WndProc(ref Message m)
        {
            // Base handling runs first so its result can be changed. Any result other than
            // MA_ACTIVATEANDEAT passes through unchanged.
            base.WndProc( ref m );
            if(m.Msg == WM_MOUSEACTIVATE)
            {
                if(m.Result == (IntPtr)2) //->MA_ACTIVATEANDEAT
                {
                    m.Result = (IntPtr)1;//->MA_ACTIVATE
                }
            }
        }
    }
}
