// Stands in for SpreadsheetGear's range (IRange with its Interior, Font and Comment), held as a
// rectangle on an NPOI sheet. Formatting a range gives each of its cells a shared NPOI style with the
// change; formatting the whole sheet also applies to cells made later. .xls fills use the nearest
// palette colour.

using System;
using System.Collections;
using N = NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using SpreadsheetGear.Advanced.Cells;
using SpreadsheetGear.Shapes;

namespace SpreadsheetGear
{
    /// <summary>
    /// In this stub a boolean or error value reads as ValueType.Text, where SpreadsheetGear reports
    /// Logical or Error.
    /// </summary>
    internal class Range : IRange, IInterior, IFont, IValue
    {
        private readonly Worksheet worksheet;
        private readonly int row, column, rowCount, columnCount;

        internal Range(Worksheet worksheet, int row, int column, int rowCount, int columnCount)
        {
            this.worksheet = worksheet;
            this.row = row;
            this.column = column;
            this.rowCount = rowCount;
            this.columnCount = columnCount;
        }

        public int Row { get { return row; } }
        public int Column { get { return column; } }
        public int RowCount { get { return rowCount; } }
        public int ColumnCount { get { return columnCount; } }
        public IRange Cells { get { return this; } }
        public IRange Columns { get { return this; } }
        public IRange EntireColumn { get { return new Range(worksheet, 0, column, worksheet.MaxRows, columnCount); } }
        public IInterior Interior { get { return this; } }
        public IFont Font { get { return this; } }

        public IRange this[int r, int c]
        {
            get { return new Range(worksheet, row + r, column + c, 1, 1); }
        }

        public IRange this[int r1, int c1, int r2, int c2]
        {
            get { return new Range(worksheet, row + r1, column + c1, r2 - r1 + 1, c2 - c1 + 1); }
        }

        private N.ICell Cell { get { return worksheet.GetCell(row, column); } }

        public string Text
        {
            get
            {
                N.ICell cell = Cell;
                return cell == null ? "" : worksheet.workbook.Format(cell);
            }
        }

        public object Value
        {
            get
            {
                N.ICell cell = Cell;
                if (cell == null)
                    return null;
                N.CellType type = cell.CellType == N.CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case N.CellType.Numeric: return cell.NumericCellValue;
                    case N.CellType.String: return cell.StringCellValue;
                    case N.CellType.Boolean: return cell.BooleanCellValue;
                    case N.CellType.Blank: return null;
                    default: return Text;
                }
            }
            set
            {
                foreach (Range each in this)
                {
                    N.ICell cell = worksheet.CellAt(each.row, each.column);
                    if (value == null)
                        cell.SetBlank();
                    else if (value is string)
                        cell.SetCellValue((string)value);
                    else if (value is bool)
                        cell.SetCellValue((bool)value);
                    else
                        cell.SetCellValue(Convert.ToDouble(value));
                }
            }
        }

        public ValueType ValueType
        {
            get
            {
                object value = Value;
                if (value == null)
                    return ValueType.Empty;
                return value is double ? ValueType.Number : ValueType.Text;
            }
        }

        public IComment Comment
        {
            get
            {
                N.ICell cell = Cell;
                N.IComment comment = cell == null ? null : cell.CellComment;
                return comment == null ? null : new Comment(comment);
            }
        }

        public IComment AddComment(string text)
        {
            N.ICell cell = worksheet.CellAt(row, column);
            if (cell.CellComment != null)
                cell.RemoveCellComment();
            N.ISheet sheet = worksheet.npoi;
            N.IDrawing drawing = sheet.DrawingPatriarch ?? sheet.CreateDrawingPatriarch();
            N.ICreationHelper helper = worksheet.workbook.npoi.GetCreationHelper();
            N.IClientAnchor anchor = helper.CreateClientAnchor();
            anchor.Col1 = column + 1;
            anchor.Col2 = column + 3;
            anchor.Row1 = row;
            anchor.Row2 = row + 4;
            N.IComment comment = drawing.CreateCellComment(anchor);
            comment.String = helper.CreateRichTextString(text);
            cell.CellComment = comment;
            return new Comment(comment);
        }

        public void ClearComments()
        {
            foreach (N.ICell cell in ExistingCells())
            {
                if (cell.CellComment != null)
                    cell.RemoveCellComment();
            }
        }

        SpreadsheetGear.Drawing.Color IInterior.Color
        {
            set
            {
                Format(style => worksheet.workbook.Restyle(style, "fill=" + value.ToArgb(), s =>
                {
                    var workbook = worksheet.workbook.npoi as HSSFWorkbook;
                    if (workbook != null)
                        s.FillForegroundColor = workbook.GetCustomPalette().FindSimilarColor(value.R, value.G, value.B).Indexed;
                    else
                        ((XSSFCellStyle)s).SetFillForegroundColor(new XSSFColor(new byte[] { value.R, value.G, value.B }));
                    s.FillPattern = N.FillPattern.SolidForeground;
                }));
            }
        }

        int IInterior.ColorIndex
        {
            set
            {
                // This stub accepts only a negative index, which clears the fill, and throws for
                // any palette index that SpreadsheetGear would accept.
                if (value >= 0)
                    throw new NotSupportedException("Only ColorIndex -2 (none) is supported");
                Format(style => worksheet.workbook.Restyle(style, "fill=none", s => s.FillPattern = N.FillPattern.NoFill));
            }
        }

        bool IFont.Bold
        {
            set { Format(style => worksheet.workbook.Refont(style, "bold=" + value, f => f.IsBold = value)); }
        }

        string IFont.Name
        {
            set { Format(style => worksheet.workbook.Refont(style, "name=" + value, f => f.FontName = value)); }
        }

        double IFont.Size
        {
            set { Format(style => worksheet.workbook.Refont(style, "size=" + value, f => f.FontHeightInPoints = value)); }
        }

        public double ColumnWidth
        {
            get { return worksheet.npoi.GetColumnWidth(column) / 256.0; }
            set
            {
                int width = (int)Math.Round(Math.Min(value, 255) * 256);
                for (int c = column; c < column + columnCount; c++)
                    worksheet.npoi.SetColumnWidth(c, width);
            }
        }

        public void AutoFit()
        {
            for (int c = column; c < column + columnCount; c++)
                worksheet.npoi.AutoSizeColumn(c);
        }

        public IEnumerator GetEnumerator()
        {
            for (int r = row; r < row + rowCount; r++)
                for (int c = column; c < column + columnCount; c++)
                    yield return new Range(worksheet, r, c, 1, 1);
        }

        /// <summary>Whole rows or columns: too many cells to make, so only made cells are visited.</summary>
        private bool IsLarge
        {
            get { return rowCount == worksheet.MaxRows || columnCount == worksheet.MaxColumns; }
        }

        /// <summary>The cells of this range that have been made.</summary>
        private System.Collections.Generic.IEnumerable<N.ICell> ExistingCells()
        {
            if (!IsLarge)
            {
                foreach (Range each in this)
                {
                    N.ICell cell = worksheet.GetCell(each.row, each.column);
                    if (cell != null)
                        yield return cell;
                }
                yield break;
            }
            var rows = worksheet.npoi.GetRowEnumerator();
            while (rows.MoveNext())
            {
                var r = (N.IRow)rows.Current;
                if (r.RowNum < row || r.RowNum >= row + rowCount)
                    continue;
                foreach (N.ICell cell in r.Cells)
                {
                    if (cell.ColumnIndex >= column && cell.ColumnIndex < column + columnCount)
                        yield return cell;
                }
            }
        }

        /// <summary>Gives every cell of the range the style restyle makes from its own.</summary>
        private void Format(Func<N.ICellStyle, N.ICellStyle> restyle)
        {
            if (!IsLarge)
            {
                foreach (Range each in this)
                {
                    N.ICell cell = worksheet.CellAt(each.row, each.column);
                    cell.CellStyle = restyle(cell.CellStyle);
                }
                return;
            }
            foreach (N.ICell cell in new System.Collections.Generic.List<N.ICell>(ExistingCells()))
                cell.CellStyle = restyle(cell.CellStyle);
            if (rowCount == worksheet.MaxRows && columnCount == worksheet.MaxColumns)
            {
                var earlier = worksheet.newCellStyle;
                worksheet.newCellStyle = earlier == null ? restyle : style => restyle(earlier(style));
            }
        }
    }

    internal class Comment : IComment, IShape
    {
        private readonly N.IComment npoi;

        internal Comment(N.IComment npoi)
        {
            this.npoi = npoi;
        }

        public string Author
        {
            get { return npoi.Author; }
            set { npoi.Author = value; }
        }

        public IShape Shape { get { return this; } }

        /// <summary>
        /// Moves the left edge so the width is factor times as wide. NPOI can move a comment's box
        /// only in .xls; in .xlsx this does nothing.
        /// </summary>
        public void ScaleWidth(double factor, bool relativeToOriginalSize, ScaleFrom scaleFrom)
        {
            if (!(npoi is HSSFComment))
                return;
            N.IClientAnchor anchor = npoi.ClientAnchor;
            int width = anchor.Col2 - anchor.Col1;
            anchor.Col1 = Math.Max(0, anchor.Col2 - (int)Math.Round(width * factor));
        }
    }
}
