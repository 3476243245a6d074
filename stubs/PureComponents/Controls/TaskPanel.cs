// Stand-in for PureComponents.EntrySet.Controls.TaskPanel, its items and styles, and
// ScreenTipControl (the PureComponents EntrySet library). The task panel is a Windows Forms Panel
// with a header (Text, HeaderImage) and one link per item, in order; a click on a link raises
// that item's Click with the item as sender. A separator item shows as a thin coloured bar.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PureComponents.EntrySet.Controls
{
    public class TaskPanel : Panel, ISupportInitialize
    {
        private readonly ToolTip m_ToolTip = new ToolTip();
        private readonly Label m_Header = new Label();

        public TaskPanel()
        {
            m_Header.Dock = DockStyle.Top;
            m_Header.Height = 26;
            m_Header.TextAlign = ContentAlignment.MiddleLeft;
            m_Header.ImageAlign = ContentAlignment.MiddleLeft;
            AutoScroll = true;
            Items = new TaskPanelItemCollection(this);
            Controls.Add(m_Header);
        }

        public TaskPanelItemCollection Items { get; }

        public Image HeaderImage
        {
            get => m_Header.Image;
            set => m_Header.Image = value;
        }

        public override string Text
        {
            get => m_Header.Text;
            set => m_Header.Text = value;
        }

        private TaskPanelStyle m_Style = new TaskPanelStyle();
        /// <summary>Applied at once: header and panel colours, fonts and text indents.</summary>
        public TaskPanelStyle Style
        {
            get => m_Style;
            set
            {
                m_Style = value ?? new TaskPanelStyle();
                TaskPanelHeaderStyle h = m_Style.HeaderStyle;
                if (!h.BackColor.IsEmpty) m_Header.BackColor = h.BackColor;
                if (!h.ForeColor.IsEmpty) m_Header.ForeColor = h.ForeColor;
                if (h.Font != null) m_Header.Font = h.Font;
                m_Header.Padding = new Padding(h.TextIndent, 0, 0, 0);
                if (!m_Style.PanelStyle.BackColor.IsEmpty) BackColor = m_Style.PanelStyle.BackColor;
                RebuildLinks();
            }
        }

        private bool m_Initializing;

        internal void RebuildLinks()
        {
            // During the designer's initialisation the items get their texts only after being
            // added, so the links are built at EndInit.
            if (m_Initializing)
                return;
            SuspendLayout();
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                Control c = Controls[i];
                if (c != m_Header)
                {
                    Controls.RemoveAt(i);
                    c.Dispose();
                }
            }
            TaskPanelPanelStyle panelStyle = m_Style.PanelStyle;
            int top = m_Header.Height + 4;
            foreach (TaskPanelItem item in Items)
            {
                Control c;
                if (item is TaskPanelItemSeparator)
                {
                    c = new Label { Height = 2, BackColor = item.BackColor.IsEmpty ? SystemColors.ControlDark : item.BackColor };
                    c.SetBounds(4, top + 2, Math.Max(0, ClientSize.Width - 8), 2);
                    top += 8;
                }
                else
                {
                    LinkLabel link = new LinkLabel { Text = item.Text, AutoSize = false };
                    if (panelStyle.Font != null) link.Font = panelStyle.Font;
                    if (!panelStyle.ForeColor.IsEmpty) link.LinkColor = panelStyle.ForeColor;
                    if (!panelStyle.HighlightColor.IsEmpty) link.ActiveLinkColor = panelStyle.HighlightColor;
                    link.SetBounds(4 + panelStyle.TextIndent, top, Math.Max(0, ClientSize.Width - 8 - panelStyle.TextIndent), link.PreferredHeight + 2);
                    TaskPanelItem clicked = item;
                    link.LinkClicked += (s, e) => clicked.OnClick();
                    if (!string.IsNullOrEmpty(item.Description))
                        m_ToolTip.SetToolTip(link, item.Description);
                    c = link;
                    top += link.Height + 4;
                }
                c.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                Controls.Add(c);
            }
            ResumeLayout();
        }

        void ISupportInitialize.BeginInit() { m_Initializing = true; }

        void ISupportInitialize.EndInit()
        {
            m_Initializing = false;
            RebuildLinks();
        }
    }

    public class TaskPanelItemCollection : IEnumerable
    {
        private readonly TaskPanel m_Owner;
        private readonly ArrayList m_Items = new ArrayList();

        internal TaskPanelItemCollection(TaskPanel owner) { m_Owner = owner; }

        public void AddRange(TaskPanelItem[] items)
        {
            m_Items.AddRange(items);
            m_Owner.RebuildLinks();
        }

        public void Remove(TaskPanelItem item)
        {
            m_Items.Remove(item);
            m_Owner.RebuildLinks();
        }

        public IEnumerator GetEnumerator() => m_Items.GetEnumerator();
    }

    public class TaskPanelItem
    {
        public string Text { get; set; }

        public string Description { get; set; }

        public object Tag { get; set; }

        public Color BackColor { get; set; }

        public event EventHandler Click;

        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class TaskPanelItemSeparator : TaskPanelItem
    {
    }

    public class TaskPanelStyle
    {
        private TaskPanelHeaderStyle m_HeaderStyle = new TaskPanelHeaderStyle();
        public TaskPanelHeaderStyle HeaderStyle
        {
            get => m_HeaderStyle;
            set => m_HeaderStyle = value ?? new TaskPanelHeaderStyle();
        }

        private TaskPanelPanelStyle m_PanelStyle = new TaskPanelPanelStyle();
        public TaskPanelPanelStyle PanelStyle
        {
            get => m_PanelStyle;
            set => m_PanelStyle = value ?? new TaskPanelPanelStyle();
        }
    }

    public class TaskPanelHeaderStyle
    {
        public Color BackColor { get; set; }

        public Color FadeColor { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color HighlightColor { get; set; }

        public int TextIndent { get; set; }
    }

    public class TaskPanelPanelStyle
    {
        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public Font DescriptionFont { get; set; }

        public Color DescriptonColor { get; set; }

        public Color FadeColor { get; set; }

        public FillStyle FillStyle { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color HighlightColor { get; set; }

        public int TextIndent { get; set; }
    }

    /// <summary>Shows a screen tip; the stand-in keeps the tip it is given.</summary>
    public class ScreenTipControl : Component
    {
        public ScreenTip ScreenTip { get; set; } = new ScreenTip();
    }
}
