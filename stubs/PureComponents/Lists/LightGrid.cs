// Stand-in for PureComponents.EntrySet.Lists.LightGrid, its columns, bindings, styles and
// localisation texts (the PureComponents EntrySet library). Built on the Windows Forms
// DataGridView: it shows the bound rows in the designer's columns (check boxes where the column
// asks for them, the column's number format).
using System.Drawing;
using System.Windows.Forms;

namespace PureComponents.EntrySet.Lists
{
    public enum LightGridColumnDataType { String, Integer }

    public enum LightGridEditControlType { TextBox, CheckBox }

    public class LightGrid : DataGridView
    {
        public LightGrid()
        {
            AutoGenerateColumns = false;
        }

        /// <summary>Null means the data source itself, as in DataGridView's empty string.</summary>
        public new string DataMember
        {
            get => base.DataMember;
            set => base.DataMember = value ?? string.Empty;
        }

        public string HeaderText { get; set; }

        public string StatusRowText { get; set; }

        public LightGridImageResources ImageResources { get; set; } = new LightGridImageResources();

        public LightGridLocalization Localization { get; set; } = new LightGridLocalization();

        public LightGridStyle Style { get; set; } = new LightGridStyle();
    }

    public class LightGridColumn : DataGridViewColumn
    {
        public LightGridColumn() : base(new DataGridViewTextBoxCell())
        {
        }

        public LightGrid Parent { get; set; }

        /// <summary>The column caption.</summary>
        public string Text
        {
            get => HeaderText;
            set => HeaderText = value;
        }

        private LightGridColumnBinding m_ColumnBinding;
        /// <summary>The bound field: its DisplayMember becomes the column's DataPropertyName.</summary>
        public LightGridColumnBinding ColumnBinding
        {
            get => m_ColumnBinding;
            set
            {
                m_ColumnBinding = value;
                DataPropertyName = value?.DisplayMember ?? string.Empty;
            }
        }

        public LightGridColumnDataType DataType { get; set; } = LightGridColumnDataType.String;

        private LightGridEditControlType m_EditControlType = LightGridEditControlType.TextBox;
        public LightGridEditControlType EditControlType
        {
            get => m_EditControlType;
            set
            {
                m_EditControlType = value;
                CellTemplate = value == LightGridEditControlType.CheckBox
                             ? (DataGridViewCell)new DataGridViewCheckBoxCell()
                             : new DataGridViewTextBoxCell();
            }
        }

        public string Filter { get; set; }

        private string m_Format;
        /// <summary>A composite format such as "{0:X}"; the cells use its format part ("X").</summary>
        public string Format
        {
            get => m_Format;
            set
            {
                m_Format = value;
                string cellFormat = value ?? string.Empty;
                int colon = cellFormat.IndexOf(':');
                if (cellFormat.StartsWith("{0") && cellFormat.EndsWith("}"))
                    cellFormat = colon < 0 ? string.Empty : cellFormat.Substring(colon + 1, cellFormat.Length - colon - 2);
                DefaultCellStyle.Format = cellFormat;
            }
        }

        public LightGridListBoxBinding ListBoxBinding { get; set; } = new LightGridListBoxBinding();

        public LightGridProgressBarStyle ProgressBar { get; set; } = new LightGridProgressBarStyle();

        public LightGridColumnStyle Style { get; set; } = new LightGridColumnStyle();
    }

    public class LightGridColumnBinding
    {
        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }

        public LightGrid Parent { get; set; }
    }

    /// <summary>List-box binding of a column (no settings are used).</summary>
    public class LightGridListBoxBinding { }

    /// <summary>Progress-bar look of a column (no settings are used).</summary>
    public class LightGridProgressBarStyle { }

    /// <summary>Look of a column (no settings are used).</summary>
    public class LightGridColumnStyle { }

    /// <summary>Images of the grid (no settings are used).</summary>
    public class LightGridImageResources { }

    public class LightGridLocalization
    {
        public LightGridLocalizationEditorValidation EditorValidation { get; set; } = new LightGridLocalizationEditorValidation();

        public LightGridLocalizationFilterMenu FilterMenu { get; set; } = new LightGridLocalizationFilterMenu();

        public LightGridLocalizationFilterRow FilterRow { get; set; } = new LightGridLocalizationFilterRow();

        public LightGridLocalizationListNavigatorRow ListNavigatorRow { get; set; } = new LightGridLocalizationListNavigatorRow();

        public LightGridLocalizationTotalRow TotalRow { get; set; } = new LightGridLocalizationTotalRow();
    }

    public class LightGridLocalizationEditorValidation { }

    public class LightGridLocalizationFilterMenu
    {
        public string FxRow { get; set; }
    }

    public class LightGridLocalizationFilterRow { }

    public class LightGridLocalizationListNavigatorRow { }

    public class LightGridLocalizationTotalRow { }

    public class LightGridStyle
    {
        public LightGridBackgroundStyle BackgroundStyle { get; set; } = new LightGridBackgroundStyle();

        public LightGridBandStyle BandStyle { get; set; } = new LightGridBandStyle();

        public LightGridColumnHeaderStyle ColumnHeaderStyle { get; set; } = new LightGridColumnHeaderStyle();

        public LightGridFilterStyle FilterStyle { get; set; } = new LightGridFilterStyle();

        public LightGridFxRowStyle FxRowStyle { get; set; } = new LightGridFxRowStyle();

        public LightGridHeaderStyle GridHeaderStyle { get; set; } = new LightGridHeaderStyle();

        public LightGridInsertStyle InsertStyle { get; set; } = new LightGridInsertStyle();

        public LightGridListNavigatorStyle ListNavigatorStyle { get; set; } = new LightGridListNavigatorStyle();

        public LightGridListStyle ListStyle { get; set; } = new LightGridListStyle();

        public LightGridRowHeaderStyle RowHeaderStyle { get; set; } = new LightGridRowHeaderStyle();

        public LightGridStatusRowStyle StatusRowStyle { get; set; } = new LightGridStatusRowStyle();

        public LightGridTotalRowStyle TotalRowStyle { get; set; } = new LightGridTotalRowStyle();
    }

    public class LightGridBackgroundStyle { }

    public class LightGridBandStyle { }

    public class LightGridColumnHeaderStyle { }

    public class LightGridFilterStyle { }

    public class LightGridFxRowStyle
    {
        public Color FxForeColor { get; set; }
    }

    public class LightGridHeaderStyle { }

    public class LightGridInsertStyle
    {
        public Color LineColor { get; set; }
    }

    public class LightGridListNavigatorStyle { }

    public class LightGridListStyle { }

    public class LightGridRowHeaderStyle { }

    public class LightGridStatusRowStyle { }

    public class LightGridTotalRowStyle { }
}
