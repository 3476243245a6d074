// Stand-in for PureComponents.EntrySet.Controls.Divider and ControlHighlight (the PureComponents
// EntrySet library). The divider is a Windows Forms Control that draws an etched line across its
// middle, horizontal or vertical; ControlHighlight is a component that keeps its form and
// description control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PureComponents.EntrySet.Controls
{
    public enum DividerOrientation { Horizontal, Vertical }

    public class Divider : Control
    {
        public Divider()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        private DividerOrientation m_Orientation = DividerOrientation.Horizontal;
        public DividerOrientation Orientation
        {
            get => m_Orientation;
            set { m_Orientation = value; Invalidate(); }
        }

        public DividerStyle Style { get; set; } = new DividerStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Orientation == DividerOrientation.Vertical)
            {
                int x = Width / 2;
                e.Graphics.DrawLine(SystemPens.ControlDark, x, 0, x, Height);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, x + 1, 0, x + 1, Height);
            }
            else
            {
                int y = Height / 2;
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, y, Width, y);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, y + 1, Width, y + 1);
            }
        }
    }

    /// <summary>Look of a divider (no settings are used).</summary>
    public class DividerStyle { }

    public class ControlHighlight : Component, ISupportInitialize
    {
        public Control DescriptionControl { get; set; }

        public Form HostingForm { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
