// Stands in for SpreadsheetGear's worksheet (IWorksheet, its Tab and the IValues cell access it can
// be cast to), held in an NPOI sheet. NPOI has no tab colour for .xls sheets: there the tab colour
// reads as none and setting it does nothing.

using System;
using N = NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using SpreadsheetGear.Advanced.Cells;

namespace SpreadsheetGear
{
    internal class Worksheet : IWorksheet, ITab, IValues
    {
        internal readonly Workbook workbook;
        internal readonly N.ISheet npoi;
        /// <summary>Formatting given to the whole sheet, applied to each cell made afterwards.</summary>
        internal Func<N.ICellStyle, N.ICellStyle> newCellStyle;

        internal Worksheet(Workbook workbook, N.ISheet npoi)
        {
            this.workbook = workbook;
            this.npoi = npoi;
        }

        internal int MaxRows { get { return workbook.npoi.SpreadsheetVersion.MaxRows; } }

        internal int MaxColumns { get { return workbook.npoi.SpreadsheetVersion.MaxColumns; } }

        public string Name
        {
            get { return npoi.SheetName; }
            set { workbook.npoi.SetSheetName(workbook.npoi.GetSheetIndex(npoi), value); }
        }

        public IRange UsedRange
        {
            get
            {
                int firstRow = int.MaxValue, lastRow = -1, firstColumn = int.MaxValue, lastColumn = -1;
                var rows = npoi.GetRowEnumerator();
                while (rows.MoveNext())
                {
                    var row = (N.IRow)rows.Current;
                    if (row.LastCellNum <= 0)
                        continue;
                    firstRow = Math.Min(firstRow, row.RowNum);
                    lastRow = Math.Max(lastRow, row.RowNum);
                    firstColumn = Math.Min(firstColumn, row.FirstCellNum);
                    lastColumn = Math.Max(lastColumn, row.LastCellNum - 1);
                }
                if (lastRow < 0)
                    return new Range(this, 0, 0, 1, 1);
                return new Range(this, firstRow, firstColumn, lastRow - firstRow + 1, lastColumn - firstColumn + 1);
            }
        }

        public IRange Range { get { return new Range(this, 0, 0, MaxRows, MaxColumns); } }

        public ITab Tab { get { return this; } }

        public void Select()
        {
            int index = workbook.npoi.GetSheetIndex(npoi);
            workbook.npoi.SetActiveSheet(index);
            workbook.npoi.SetSelectedTab(index);
        }

        SpreadsheetGear.Drawing.Color ITab.Color
        {
            get
            {
                var sheet = npoi as XSSFSheet;
                byte[] rgb = (sheet == null || sheet.TabColor == null) ? null : sheet.TabColor.RGB;
                if (rgb == null)
                    return default(SpreadsheetGear.Drawing.Color);
                return (SpreadsheetGear.Drawing.Color)System.Drawing.Color.FromArgb(rgb[0], rgb[1], rgb[2]);
            }
            set
            {
                var sheet = npoi as XSSFSheet;
                if (sheet != null)
                    sheet.TabColor = new XSSFColor(new byte[] { value.R, value.G, value.B });
            }
        }

        int ITab.ColorIndex
        {
            set
            {
                var sheet = npoi as XSSFSheet;
                if (sheet == null)
                    return;
                // This stub throws for the palette indices that SpreadsheetGear accepts, but only
                // for .xlsx: on .xls it returns above, before this check.
                if (value >= 0)
                    throw new NotSupportedException("Only ColorIndex -2 (none) is supported");
                var properties = sheet.GetCTWorksheet().sheetPr;
                if (properties != null)
                    properties.tabColor = null;
            }
        }

        IValue IValues.this[int row, int column]
        {
            get
            {
                N.ICell cell = GetCell(row, column);
                if (cell == null || cell.CellType == N.CellType.Blank)
                    return null;
                return new Range(this, row, column, 1, 1);
            }
        }

        void IValues.SetText(int row, int column, string text)
        {
            CellAt(row, column).SetCellValue(text);
        }

        void IValues.SetNumber(int row, int column, double number)
        {
            CellAt(row, column).SetCellValue(number);
        }

        /// <summary>The cell at row, column, or null if it was never made.</summary>
        internal N.ICell GetCell(int row, int column)
        {
            N.IRow r = npoi.GetRow(row);
            return r == null ? null : r.GetCell(column);
        }

        /// <summary>The cell at row, column, made if needed (with the whole-sheet formatting).</summary>
        internal N.ICell CellAt(int row, int column)
        {
            N.IRow r = npoi.GetRow(row) ?? npoi.CreateRow(row);
            N.ICell cell = r.GetCell(column);
            if (cell == null)
            {
                cell = r.CreateCell(column);
                if (newCellStyle != null)
                    cell.CellStyle = newCellStyle(cell.CellStyle);
            }
            return cell;
        }
    }
}
