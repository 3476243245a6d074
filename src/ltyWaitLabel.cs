/*
 * Shows a bold message label over a form and forces it to paint at once. With a positive wait it
 * blocks the calling thread for that many seconds, then removes the label. With zero wait the
 * label stays up; the caller changes its text with Update and removes it with Dispose.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Liberty
{
    class ltyWaitLabel
    {
        private Label myLabel;

        public enum E_LabelPosition { Top, Center, Bottom };

        public ltyWaitLabel(Form parentForm, string textStr, int waitTimeSec)
            : this(parentForm, textStr, waitTimeSec, E_LabelPosition.Center, Color.Aqua)
        {
        }

        /// <summary>
        /// Zero wait means the constructor returns with the label still visible.
        /// </summary>
        public ltyWaitLabel(Form parentForm, string textStr)
            : this(parentForm, textStr, 0, E_LabelPosition.Center, Color.Aqua)
        {
        }

        /// <summary>
        ///  Label parent form
        /// </summary>
        /// <param name="textStr">Text to be displayed</param>
        /// <param name="waitTimeSec">Minimum amount of time to wait</param>
        /// <param name="position">Location of wait label</param>
        /// <param name="backColor">Back color of wait label</param>
        public ltyWaitLabel(Form parentForm, string textStr, int waitTimeSec, E_LabelPosition position, Color backColor)
        {
            myLabel = new Label();
            myLabel.Font = new Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            myLabel.Text = textStr;
            myLabel.TextAlign = ContentAlignment.TopCenter;
            myLabel.Width = ltyGraphicUtils.calcStringWidth(parentForm, myLabel.Font, myLabel.Text);
            // Centers the label horizontally; a 400-pixel client area and a 200-pixel label give
            // Left 100.
            myLabel.Left = (parentForm.ClientSize.Width - myLabel.Width) / 2;
            myLabel.BackColor = backColor;

            switch (position)
            {
                case E_LabelPosition.Top:
                    myLabel.Top = 30;
                    break;
                case E_LabelPosition.Bottom:
                    myLabel.Top = parentForm.ClientSize.Height - 30;
                    break;
                case E_LabelPosition.Center:
                default:
                    // Sets Top so the label's bottom edge sits 30 pixels above the vertical
                    // midline; a height of 300 with a 23-pixel label gives Top 104.
                    myLabel.Top = parentForm.ClientSize.Height / 2 - myLabel.Height - 30;
                    break;
            }

            myLabel.Visible = true;
            myLabel.Parent = parentForm;
            myLabel.BringToFront();
            parentForm.Invalidate();
            // Processes pending paint messages so the label appears before Sleep blocks the UI
            // thread.
            Application.DoEvents();

            Thread.Sleep(waitTimeSec * 1000);
            
            if (waitTimeSec > 0)
                myLabel.Dispose();
            parentForm.BringToFront();
        }

        public void Update(string Msg)
        {
            // Only the text changes; the width and position set in the constructor stay as they
            // were.
            myLabel.Text = Msg;
        }

        public void Dispose()
        {
            myLabel.Dispose();
        }
    }
}
