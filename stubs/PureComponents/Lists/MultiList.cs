// Stand-in for PureComponents.EntrySet.Lists.MultiList and its items, flags and styles (the
// PureComponents EntrySet library). Built on an owner-drawn Windows Forms ListBox: it shows its
// items (image, flag, text, divider, the item's own back colour when UseLocalStyle is set),
// selects them by mouse and keyboard, and raises the ListBox's mouse, key and drag events.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PureComponents.EntrySet.Lists
{
    public enum MultiListImageAlign { Image, Text }

    public enum MultiListCheckingMode { SingleItem, MultipleItem }

    /// <summary>Frame effect of the list (kept; the ListBox frame does not change).</summary>
    public enum Shadow { SunkenLite, RaisedMore }

    public enum DividerStyle { Solid, Inset }

    public enum FlagShape { ExclamationRounded, ExclamationTriangle, InformationRounded }

    public class MultiList : ListBox, ISupportInitialize
    {
        private const int CheckBoxSize = 13;

        private readonly MultiListItemCollection m_Items;

        public delegate void ItemCheckedEventHandler(object sender, CheckedItemEventArgs e);

        public class CheckedItemEventArgs : EventArgs
        {
            public CheckedItemEventArgs(MultiListItem item) { Item = item; }
            public MultiListItem Item { get; }
        }

        public event ItemCheckedEventHandler ItemChecked;

        public MultiList()
        {
            m_Items = new MultiListItemCollection(this);
            DrawMode = DrawMode.OwnerDrawFixed;
            IntegralHeight = false;
            ItemHeight = Math.Max(Font.Height + 4, 18);
        }

        public new MultiListItemCollection Items => m_Items;

        public new MultiListItem SelectedItem
        {
            get => base.SelectedItem as MultiListItem;
            set => base.SelectedItem = value;
        }

        /// <summary>The Tag of the selected item; null clears the selection.</summary>
        public new object SelectedValue
        {
            get => SelectedItem?.Tag;
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                for (int i = 0; i < m_Items.Count; i++)
                {
                    if (Equals(m_Items[i].Tag, value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        private ImageList m_ImageList;
        public ImageList ImageList
        {
            get => m_ImageList;
            set
            {
                m_ImageList = value;
                if (value != null)
                    ItemHeight = Math.Max(ItemHeight, value.ImageSize.Height + 2);
                Invalidate();
            }
        }

        public MultiListImageAlign ImageAlign { get; set; } = MultiListImageAlign.Image;

        public Shadow Shadow { get; set; } = Shadow.SunkenLite;

        private bool m_ShowAlternateItems;
        public bool ShowAlternateItems
        {
            get => m_ShowAlternateItems;
            set { m_ShowAlternateItems = value; Invalidate(); }
        }

        private bool m_ShowCheck = true;
        public bool ShowCheck
        {
            get => m_ShowCheck;
            set { m_ShowCheck = value; Invalidate(); }
        }

        private bool m_ShowFlag = true;
        public bool ShowFlag
        {
            get => m_ShowFlag;
            set { m_ShowFlag = value; Invalidate(); }
        }

        public MultiListCheckingMode CheckingMode { get; set; } = MultiListCheckingMode.SingleItem;

        /// <summary>The item the designer keeps as the list's action item (not shown).</summary>
        public MultiListItem ActionItem { get; set; }

        private MultiListStyle m_Style = new MultiListStyle();
        public MultiListStyle Style
        {
            get => m_Style;
            set { m_Style = value ?? new MultiListStyle(); Invalidate(); }
        }

        /// <summary>The item under the point (client coordinates), or null over empty space.</summary>
        public MultiListItem GetItemAtPoint(Point p)
        {
            for (int i = TopIndex; i < m_Items.Count; i++)
            {
                Rectangle r = GetItemRectangle(i);
                if (r.Top > ClientSize.Height)
                    break;
                if (r.Contains(p))
                    return m_Items[i];
            }
            return null;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        internal ListBox.ObjectCollection BaseItems => base.Items;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (m_ShowCheck && e.Button == MouseButtons.Left && e.X < CheckBoxSize + 4)
            {
                MultiListItem item = GetItemAtPoint(e.Location);
                if (item != null)
                {
                    item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                    if (CheckingMode == MultiListCheckingMode.SingleItem && item.CheckState == CheckState.Checked)
                    {
                        foreach (MultiListItem other in m_Items)
                            if (other != item)
                                other.CheckState = CheckState.Unchecked;
                    }
                    ItemChecked?.Invoke(this, new CheckedItemEventArgs(item));
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= m_Items.Count)
                return;
            MultiListItem item = m_Items[e.Index];
            Rectangle bounds = e.Bounds;
            Graphics g = e.Graphics;

            Color back = BackColor;
            if (m_ShowAlternateItems && e.Index % 2 != 0)
                back = Color.WhiteSmoke;
            if (item.UseLocalStyle && item.Style.BackColor != Color.Empty && item.Style.BackColor != Color.Transparent)
                back = item.Style.BackColor;
            using (Brush b = new SolidBrush(back))
                g.FillRectangle(b, bounds);

            int x = bounds.Left + 2;
            if (m_ShowCheck)
            {
                ButtonState state = item.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal;
                ControlPaint.DrawCheckBox(g, x, bounds.Top + (bounds.Height - CheckBoxSize) / 2, CheckBoxSize, CheckBoxSize, state | ButtonState.Flat);
                x += CheckBoxSize + 4;
            }

            if (m_ShowFlag && item.Flag.Visible)
            {
                DrawFlag(g, item.Flag.Shape, new Rectangle(x, bounds.Top + (bounds.Height - 14) / 2, 14, 14));
                x += 18;
            }

            Image image = item.Image;
            if (image == null && m_ImageList != null && item.ImageIndex >= 0 && item.ImageIndex < m_ImageList.Images.Count)
                image = m_ImageList.Images[item.ImageIndex];
            if (image != null)
            {
                g.DrawImage(image, x, bounds.Top + (bounds.Height - image.Height) / 2, image.Width, image.Height);
                x += image.Width + 4;
            }
            else if (m_ImageList != null && ImageAlign == MultiListImageAlign.Image)
            {
                // Items without an image keep the text in line with those that have one.
                x += m_ImageList.ImageSize.Width + 4;
            }

            Font font = item.UseLocalStyle && item.Style.FontDescription != null ? item.Style.FontDescription : Font;
            Rectangle textBounds = new Rectangle(x, bounds.Top, Math.Max(0, bounds.Right - x), bounds.Height);
            TextRenderer.DrawText(g, item.Text ?? string.Empty, font, textBounds, ForeColor,
                                  TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);

            if (item.ShowDivider)
            {
                using (Pen p = new Pen(item.DividerColor))
                    g.DrawLine(p, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
                if (item.DividerStyle == DividerStyle.Inset)
                    g.DrawLine(Pens.White, bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom);
            }

            if ((e.State & DrawItemState.Selected) != 0)
            {
                Color border = m_Style.ListStyle.SelectionBorderColor.IsEmpty ? SystemColors.Highlight : m_Style.ListStyle.SelectionBorderColor;
                using (Pen p = new Pen(border))
                    g.DrawRectangle(p, bounds.Left, bounds.Top, bounds.Width - 1, bounds.Height - 1);
            }
        }

        private static void DrawFlag(Graphics g, FlagShape shape, Rectangle r)
        {
            Color color = shape == FlagShape.ExclamationRounded ? Color.Red
                        : shape == FlagShape.ExclamationTriangle ? Color.Orange
                        : Color.RoyalBlue;
            using (Brush b = new SolidBrush(color))
            {
                if (shape == FlagShape.ExclamationTriangle)
                    g.FillPolygon(b, new[] { new Point(r.Left + r.Width / 2, r.Top), new Point(r.Right, r.Bottom), new Point(r.Left, r.Bottom) });
                else
                    g.FillEllipse(b, r);
            }
            string sign = shape == FlagShape.InformationRounded ? "i" : "!";
            using (Font f = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold))
                TextRenderer.DrawText(g, sign, f, r, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>The items of a MultiList, kept in the ListBox's own item list.</summary>
    public class MultiListItemCollection : IEnumerable
    {
        private readonly MultiList m_Owner;

        internal MultiListItemCollection(MultiList owner) { m_Owner = owner; }

        public int Count => m_Owner.BaseItems.Count;

        public MultiListItem this[int index] => (MultiListItem)m_Owner.BaseItems[index];

        public int Add(MultiListItem item)
        {
            item.Owner = m_Owner;
            return m_Owner.BaseItems.Add(item);
        }

        public void AddRange(MultiListItem[] items)
        {
            foreach (MultiListItem item in items)
                item.Owner = m_Owner;
            m_Owner.BaseItems.AddRange(items);
        }

        public void Clear()
        {
            foreach (MultiListItem item in this)
                item.Owner = null;
            m_Owner.BaseItems.Clear();
        }

        public int IndexOf(MultiListItem item) => item == null ? -1 : m_Owner.BaseItems.IndexOf(item);

        public IEnumerator GetEnumerator()
        {
            // A copy, so that an item's Owner can be changed while enumerating.
            return new ArrayList(m_Owner.BaseItems).GetEnumerator();
        }
    }

    public class MultiListItem
    {
        public MultiListItem() : this(string.Empty) { }

        public MultiListItem(string text)
        {
            m_Text = text;
            Style = new MultiListItemStyle();
        }

        internal MultiList Owner { get; set; }

        internal void Changed() => Owner?.Invalidate();

        private string m_Text;
        public string Text
        {
            get => m_Text;
            set { m_Text = value; Changed(); }
        }

        public object Tag { get; set; }

        private int m_ImageIndex = -1;
        public int ImageIndex
        {
            get => m_ImageIndex;
            set { m_ImageIndex = value; Changed(); }
        }

        private Image m_Image;
        public Image Image
        {
            get => m_Image;
            set { m_Image = value; Changed(); }
        }

        private CheckState m_CheckState = CheckState.Unchecked;
        public CheckState CheckState
        {
            get => m_CheckState;
            set { m_CheckState = value; Changed(); }
        }

        private bool m_ShowDivider;
        public bool ShowDivider
        {
            get => m_ShowDivider;
            set { m_ShowDivider = value; Changed(); }
        }

        public Color DividerColor { get; set; } = Color.DarkGray;

        public DividerStyle DividerStyle { get; set; } = DividerStyle.Solid;

        private MultiListItemStyle m_Style;
        public MultiListItemStyle Style
        {
            get => m_Style;
            set
            {
                m_Style = value ?? new MultiListItemStyle();
                m_Style.Item = this;
                Changed();
            }
        }

        private bool m_UseLocalStyle;
        public bool UseLocalStyle
        {
            get => m_UseLocalStyle;
            set { m_UseLocalStyle = value; Changed(); }
        }

        public bool AllowSelect { get; set; } = true;

        public string Description { get; set; }

        private MultiListFlag m_Flag = new MultiListFlag();
        public MultiListFlag Flag
        {
            get => m_Flag;
            set => m_Flag = value ?? new MultiListFlag();
        }

        public override string ToString() => m_Text ?? string.Empty;
    }

    /// <summary>An item's own look, used when its UseLocalStyle is set.</summary>
    public class MultiListItemStyle
    {
        internal MultiListItem Item { get; set; }

        private Color m_BackColor = Color.Transparent;
        public Color BackColor
        {
            get => m_BackColor;
            set { m_BackColor = value; Item?.Changed(); }
        }

        private Font m_Font = Control.DefaultFont;
        public Font FontDescription
        {
            get => m_Font;
            set { m_Font = value; Item?.Changed(); }
        }
    }

    public class MultiListFlag
    {
        public bool Visible { get; set; }

        public FlagShape Shape { get; set; } = FlagShape.InformationRounded;
    }

    public class MultiListStyle
    {
        public MultiListActionItemStyle ActionItemStyle { get; set; } = new MultiListActionItemStyle();

        public MultiListBackgroundStyle BackgroundStyle { get; set; } = new MultiListBackgroundStyle();

        private MultiListListStyle m_ListStyle = new MultiListListStyle();
        public MultiListListStyle ListStyle
        {
            get => m_ListStyle;
            set => m_ListStyle = value ?? new MultiListListStyle();
        }
    }

    public class MultiListActionItemStyle
    {
        public FillStyle SelectionFillStyle { get; set; }

        public Shape SelectionShape { get; set; }
    }

    /// <summary>Background look of a list (no settings are used).</summary>
    public class MultiListBackgroundStyle
    {
    }

    public class MultiListListStyle
    {
        public Color SelectionBorderColor { get; set; } = Color.Empty;

        public BorderStyle AlternatingBorderStyle { get; set; }

        public BorderStyle ItemBorderStyle { get; set; }

        public Color ItemFadeColor { get; set; }

        public FillStyle ItemFillStyle { get; set; }

        public FillStyle SelectionFillStyle { get; set; }
    }
}
