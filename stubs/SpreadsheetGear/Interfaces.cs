// Stands in for the SpreadsheetGear interfaces and enums that ltyExcelImportExport.cs and FormMain.TransfersAndLoading.cs
// use (IWorkbook, IWorksheet, IRange, IValues, ...). The classes behind them (Workbook.cs,
// Worksheet.cs, Range.cs) hand on to NPOI. Only the members those callers use are here.

using System.Collections;

namespace SpreadsheetGear
{
    /// <summary>The file format of a workbook: Excel 97-2003 (.xls) or Open XML (.xlsx).</summary>
    public enum FileFormat
    {
        Excel8,
        OpenXMLWorkbook
    }

    /// <summary>What the top-left cell of a range holds.</summary>
    public enum ValueType
    {
        Empty,
        Text,
        Number
    }

    public interface IWorkbook
    {
        FileFormat FileFormat { get; }
        ISheets Sheets { get; }
        IWorksheets Worksheets { get; }
        void SaveAs(string filename, FileFormat fileFormat);
        void Close();
    }

    public interface ISheets
    {
        int Count { get; }
        ISheet this[int index] { get; }
    }

    public interface ISheet
    {
        /// <summary>Makes this the selected and active sheet.</summary>
        void Select();
    }

    public interface IWorksheets
    {
        int Count { get; }
        IWorksheet this[int index] { get; }
        /// <summary>The sheet of that name, or null.</summary>
        IWorksheet this[string name] { get; }
        /// <summary>Adds a sheet after the last one.</summary>
        IWorksheet Add();
    }

    public interface IWorksheet : ISheet
    {
        string Name { get; set; }
        /// <summary>The rectangle holding every used cell; A1 on an empty sheet.</summary>
        IRange UsedRange { get; }
        /// <summary>Every cell of the sheet.</summary>
        IRange Range { get; }
        ITab Tab { get; }
    }

    public interface ITab
    {
        SpreadsheetGear.Drawing.Color Color { get; set; }
        /// <summary>-2 removes the tab colour.</summary>
        int ColorIndex { set; }
    }

    /// <summary>
    /// A rectangle of cells. Indexes are 0-based; this[r, c] is an offset from the top-left cell.
    /// Text, Value, ValueType, Comment, AddComment and ColumnWidth read or act on the top-left cell or
    /// column. Enumerating gives one range per cell, row by row.
    /// </summary>
    public interface IRange : IEnumerable
    {
        int Row { get; }
        int Column { get; }
        int RowCount { get; }
        int ColumnCount { get; }
        IRange Cells { get; }
        IRange Columns { get; }
        IRange EntireColumn { get; }
        IRange this[int row, int column] { get; }
        IRange this[int row1, int column1, int row2, int column2] { get; }
        /// <summary>The displayed text of the cell ("" for an empty cell).</summary>
        string Text { get; }
        /// <summary>The cell's value (string, double or bool), or null for an empty cell.</summary>
        object Value { get; set; }
        ValueType ValueType { get; }
        /// <summary>The cell's comment, or null.</summary>
        IComment Comment { get; }
        IComment AddComment(string text);
        void ClearComments();
        IInterior Interior { get; }
        IFont Font { get; }
        /// <summary>Width in characters.</summary>
        double ColumnWidth { get; set; }
        /// <summary>Fits each column's width to its contents.</summary>
        void AutoFit();
    }

    public interface IComment
    {
        string Author { get; set; }
        SpreadsheetGear.Shapes.IShape Shape { get; }
    }

    public interface IInterior
    {
        /// <summary>Solid fill of this colour (for .xls the nearest palette colour).</summary>
        SpreadsheetGear.Drawing.Color Color { set; }
        /// <summary>-2 removes the fill.</summary>
        int ColorIndex { set; }
    }

    public interface IFont
    {
        bool Bold { set; }
        string Name { set; }
        double Size { set; }
    }
}

namespace SpreadsheetGear.Shapes
{
    /// <summary>Which corner stays put when a shape is scaled.</summary>
    public enum ScaleFrom
    {
        ScaleFromBottomRight
    }

    public interface IShape
    {
        /// <summary>Multiplies the width by factor, keeping the corner scaleFrom names in place.</summary>
        void ScaleWidth(double factor, bool relativeToOriginalSize, ScaleFrom scaleFrom);
    }
}

namespace SpreadsheetGear.Advanced.Cells
{
    /// <summary>Cell access by sheet row and column; a worksheet can be cast to it.</summary>
    public interface IValues
    {
        /// <summary>The cell at row, column, or null when it is empty.</summary>
        IValue this[int row, int column] { get; }
        void SetText(int row, int column, string text);
        void SetNumber(int row, int column, double number);
    }

    public interface IValue
    {
        string Text { get; }
    }
}

namespace SpreadsheetGear.Drawing
{
    /// <summary>An ARGB colour.</summary>
    public struct Color
    {
        private readonly int argb;

        internal Color(int argb)
        {
            this.argb = argb;
        }

        internal byte R { get { return (byte)(argb >> 16); } }
        internal byte G { get { return (byte)(argb >> 8); } }
        internal byte B { get { return (byte)argb; } }

        public static explicit operator Color(System.Drawing.Color color)
        {
            return new Color(color.ToArgb());
        }

        public int ToArgb()
        {
            return argb;
        }
    }
}
