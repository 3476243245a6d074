// Stand-in for PureComponents.EntrySet.Controls.GroupBox and DatePicker with their styles (the
// PureComponents EntrySet library). Built on the Windows Forms GroupBox and DateTimePicker; a
// Style sets the control's font.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PureComponents.EntrySet.Controls
{
    public class GroupBox : System.Windows.Forms.GroupBox
    {
        private GroupBoxStyle m_Style = new GroupBoxStyle();
        public GroupBoxStyle Style
        {
            get => m_Style;
            set
            {
                m_Style = value ?? new GroupBoxStyle();
                if (m_Style.Font != null)
                    Font = m_Style.Font;
            }
        }
    }

    public class GroupBoxStyle
    {
        public Color BorderColor { get; set; }

        public Font Font { get; set; }

        public GroupBoxHeaderStyle HeaderStyle { get; set; } = new GroupBoxHeaderStyle();
    }

    public class GroupBoxHeaderStyle
    {
        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public Color FadeColor { get; set; }
    }

    public class DatePicker : DateTimePicker, ISupportInitialize
    {
        /// <summary>The date format shown; setting it switches the picker to the custom format.</summary>
        public new string CustomFormat
        {
            get => base.CustomFormat;
            set
            {
                base.CustomFormat = value;
                Format = DateTimePickerFormat.Custom;
            }
        }

        public string Description { get; set; }

        public Mark LeftMark { get; set; } = new Mark();

        public Mark RightMark { get; set; } = new Mark();

        public ScreenTip ScreenTip { get; set; } = new ScreenTip();

        public StickyLabel StickyLabel { get; set; } = new StickyLabel();

        private DatePickerStyle m_Style = new DatePickerStyle();
        public DatePickerStyle Style
        {
            get => m_Style;
            set
            {
                m_Style = value ?? new DatePickerStyle();
                if (m_Style.Font != null)
                    Font = m_Style.Font;
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class DatePickerStyle
    {
        public DatePickerCalendarStyle CalendarStyle { get; set; } = new DatePickerCalendarStyle();

        public Font Font { get; set; }

        public ControlProgressStyle ProgressStyle { get; set; } = new ControlProgressStyle();
    }

    public class DatePickerCalendarStyle
    {
        public Color BackColor { get; set; }

        public Font Font { get; set; }
    }
}
