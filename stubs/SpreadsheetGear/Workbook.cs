// Stands in for SpreadsheetGear's Factory and workbook. A workbook is held in an NPOI workbook:
// HSSF for .xls (FileFormat.Excel8) and XSSF for .xlsx (FileFormat.OpenXMLWorkbook). Cell styles and
// fonts made by formatting are shared through a cache, so the workbook's style table stays small.

using System;
using System.Collections.Generic;
using System.IO;
using N = NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;

namespace SpreadsheetGear
{
    public static class Factory
    {
        /// <summary>A new .xls workbook with one sheet, "Sheet1".</summary>
        public static IWorkbook GetWorkbook()
        {
            var workbook = new HSSFWorkbook();
            workbook.CreateSheet("Sheet1");
            return new Workbook(workbook);
        }

        /// <summary>Opens an .xls or .xlsx file; throws for a file that is not a workbook.</summary>
        public static IWorkbook GetWorkbook(string filename)
        {
            // Read into memory so the file is not held open: the same file may be reopened or
            // saved over while this workbook is in use.
            using (var stream = new MemoryStream(File.ReadAllBytes(filename)))
            {
                return new Workbook(N.WorkbookFactory.Create(stream));
            }
        }
    }

    internal class Workbook : IWorkbook, ISheets, IWorksheets
    {
        internal readonly N.IWorkbook npoi;
        private readonly Dictionary<N.ISheet, Worksheet> worksheets = new Dictionary<N.ISheet, Worksheet>();
        private readonly Dictionary<string, N.ICellStyle> styles = new Dictionary<string, N.ICellStyle>();
        private readonly Dictionary<string, N.IFont> fonts = new Dictionary<string, N.IFont>();
        private N.DataFormatter formatter;
        private N.IFormulaEvaluator evaluator;

        internal Workbook(N.IWorkbook npoi)
        {
            this.npoi = npoi;
        }

        public FileFormat FileFormat
        {
            get { return npoi is HSSFWorkbook ? FileFormat.Excel8 : FileFormat.OpenXMLWorkbook; }
        }

        public ISheets Sheets { get { return this; } }

        public IWorksheets Worksheets { get { return this; } }

        public int Count { get { return npoi.NumberOfSheets; } }

        ISheet ISheets.this[int index] { get { return Wrap(npoi.GetSheetAt(index)); } }

        IWorksheet IWorksheets.this[int index] { get { return Wrap(npoi.GetSheetAt(index)); } }

        IWorksheet IWorksheets.this[string name]
        {
            get
            {
                N.ISheet sheet = npoi.GetSheet(name);
                return sheet == null ? null : Wrap(sheet);
            }
        }

        public IWorksheet Add()
        {
            int n = npoi.NumberOfSheets + 1;
            while (npoi.GetSheet("Sheet" + n) != null)
                n++;
            return Wrap(npoi.CreateSheet("Sheet" + n));
        }

        /// <summary>
        /// Writes the workbook in its own format; this stand-in does not convert between .xls and
        /// .xlsx.
        /// </summary>
        public void SaveAs(string filename, FileFormat fileFormat)
        {
            if (fileFormat != FileFormat)
                throw new NotSupportedException("Cannot save a " + FileFormat + " workbook as " + fileFormat);
            using (var stream = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                npoi.Write(stream);
            }
        }

        public void Close()
        {
            npoi.Close();
        }

        private Worksheet Wrap(N.ISheet sheet)
        {
            Worksheet worksheet;
            if (!worksheets.TryGetValue(sheet, out worksheet))
            {
                worksheet = new Worksheet(this, sheet);
                worksheets[sheet] = worksheet;
            }
            return worksheet;
        }

        /// <summary>The cell's displayed text, formulas evaluated.</summary>
        internal string Format(N.ICell cell)
        {
            if (formatter == null)
            {
                formatter = new N.DataFormatter();
                evaluator = npoi.GetCreationHelper().CreateFormulaEvaluator();
            }
            return formatter.FormatCellValue(cell, evaluator);
        }

        /// <summary>
        /// A style like from with one change (named by change and made by apply); the same request
        /// gives the same style.
        /// </summary>
        internal N.ICellStyle Restyle(N.ICellStyle from, string change, Action<N.ICellStyle> apply)
        {
            string key = from.Index + "|" + change;
            N.ICellStyle style;
            if (!styles.TryGetValue(key, out style))
            {
                style = npoi.CreateCellStyle();
                style.CloneStyleFrom(from);
                apply(style);
                styles[key] = style;
            }
            return style;
        }

        /// <summary>A style like from whose font has one change.</summary>
        internal N.ICellStyle Refont(N.ICellStyle from, string change, Action<N.IFont> apply)
        {
            N.IFont old = from.GetFont(npoi);
            string key = old.Index + "|" + change;
            N.IFont font;
            if (!fonts.TryGetValue(key, out font))
            {
                font = npoi.CreateFont();
                font.FontName = old.FontName;
                font.FontHeight = old.FontHeight;
                font.IsBold = old.IsBold;
                font.IsItalic = old.IsItalic;
                font.IsStrikeout = old.IsStrikeout;
                font.Underline = old.Underline;
                font.TypeOffset = old.TypeOffset;
                font.Color = old.Color;
                font.Charset = old.Charset;
                apply(font);
                fonts[key] = font;
            }
            return Restyle(from, "font=" + font.Index, s => s.SetFont(font));
        }
    }
}
