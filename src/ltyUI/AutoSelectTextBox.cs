/*
 * Tracks whether the box has already selected all its text during the current visit. Keyboard
 * entry selects at once; mouse entry selects at the first mouse release.
 */
using System;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Automatically select all text when clicking into a TextBox.
    /// </summary>
    class AutoSelectTextBox : TextBox
    {
        private bool focused;

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // On a mouse entry the click would reset the selection, so selecting waits for
            // OnMouseUp.
            if(MouseButtons == MouseButtons.None)
            {
                SelectAll();
                focused = true;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            focused = false;
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);

            if(!focused)
            {
                // Text the user selected by dragging is kept, not replaced.
                if(SelectionLength == 0)
                    SelectAll();

                focused = true;
            }
        }
    }
}
