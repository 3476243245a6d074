// Stand-in for PureComponents.EntrySet.Controls.Button and CheckBox with their styles (the
// PureComponents EntrySet library). Built on the Windows Forms Button and CheckBox; a button
// Style sets its back colour and font.
using System.ComponentModel;
using System.Drawing;

namespace PureComponents.EntrySet.Controls
{
    public enum ButtonTheme { Default, Custom }

    public class Button : System.Windows.Forms.Button, ISupportInitialize
    {
        public string Description { get; set; }

        private ButtonStyle m_Style = new ButtonStyle();
        public ButtonStyle Style
        {
            get => m_Style;
            set
            {
                m_Style = value ?? new ButtonStyle();
                if (m_Style.Theme == ButtonTheme.Custom)
                {
                    BackColor = m_Style.BackColor;
                    if (m_Style.Font != null)
                        Font = m_Style.Font;
                }
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class ButtonStyle
    {
        public Color BackColor { get; set; } = SystemColors.Control;

        public Color BorderColor { get; set; }

        public Color FadeColor { get; set; }

        public Font Font { get; set; }

        public ButtonTheme Theme { get; set; } = ButtonTheme.Default;
    }

    public class CheckBox : System.Windows.Forms.CheckBox
    {
        public string Description { get; set; }

        public CheckBoxStyle Style { get; set; } = new CheckBoxStyle();
    }

    public class CheckBoxStyle
    {
        public CheckSignStyle CheckStyle { get; set; } = new CheckSignStyle();

        public CheckBoxLabelStyle LabelStyle { get; set; } = new CheckBoxLabelStyle();
    }

    /// <summary>Look of the check sign (no settings are used).</summary>
    public class CheckSignStyle { }

    /// <summary>Look of the check box's label (no settings are used).</summary>
    public class CheckBoxLabelStyle { }
}
