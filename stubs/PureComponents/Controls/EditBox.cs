// Stand-in for PureComponents.EntrySet.Controls.EditBox, its style, screen tip and sticky label
// (the PureComponents EntrySet library). Built on the Windows Forms TextBox: a Style sets the
// box's back colour and font; the hint, marks, screen tip and sticky label are kept.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PureComponents.EntrySet.Controls
{
    public class EditBox : TextBox, ISupportInitialize
    {
        public string HintText { get; set; }

        public string Description { get; set; }

        public Mark LeftMark { get; } = new Mark();

        public Mark RightMark { get; } = new Mark();

        public ScreenTip ScreenTip { get; set; } = new ScreenTip();

        public StickyLabel StickyLabel { get; set; } = new StickyLabel();

        private EditBoxStyle m_Style = new EditBoxStyle();
        /// <summary>Applied at once: the box takes the style's back colour and font.</summary>
        public EditBoxStyle Style
        {
            get => m_Style;
            set
            {
                m_Style = value ?? new EditBoxStyle();
                BackColor = m_Style.BackColor;
                if (m_Style.Font != null)
                    Font = m_Style.Font;
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class EditBoxStyle
    {
        public Color BackColor { get; set; } = SystemColors.Window;

        public Color BorderColor { get; set; } = Color.Gray;

        public Font Font { get; set; }

        public ControlProgressStyle ProgressStyle { get; set; } = new ControlProgressStyle();
    }

    public class ControlProgressStyle
    {
        public Color BackColor { get; set; }

        public Color FadeColor { get; set; }
    }

    /// <summary>The pop-up tip of a control (its look and text are kept).</summary>
    public class ScreenTip
    {
        public bool Active { get; set; }

        public string Text { get; set; }

        public string Description { get; set; }

        public Image Image { get; set; }

        public int Width { get; set; }

        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public Color FadeColor { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }
    }

    /// <summary>A label that sticks to a control (no settings are used).</summary>
    public class StickyLabel
    {
    }
}
