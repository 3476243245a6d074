using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyUI
{
    /// <summary>
    /// A configuration report: each kind of object with its count and names. ShowDialog shows it;
    /// CreatePDF writes the same text as a PDF file. (FormMain's report buttons are hidden.)
    /// </summary>
    public class FormReport : Form
    {
        /// <summary>
        /// Report sections appear in this order.
        /// </summary>
        private static readonly ltyObjectManager.E_Object_t[] reportedTypes = new ltyObjectManager.E_Object_t[]
        {
            ltyObjectManager.E_Object_t.E_Network,
            ltyObjectManager.E_Object_t.E_Bank,
            ltyObjectManager.E_Object_t.E_Zone,
            ltyObjectManager.E_Object_t.E_Channel,
            ltyObjectManager.E_Object_t.E_Scanlist,
            ltyObjectManager.E_Object_t.E_Personality,
            ltyObjectManager.E_Object_t.E_DataProfile,
            ltyObjectManager.E_Object_t.E_EncryptionKey,
        };

        private ltyDBManager m_DBManager;
        private ltyLogger m_Logger;
        private TextBox textBoxReport;

        public FormReport(ltyDBManager dbManager, ltyLogger logger)
        {
            m_DBManager = dbManager;
            m_Logger = logger;

            this.textBoxReport = new TextBox();
            this.SuspendLayout();
            this.textBoxReport.Dock = DockStyle.Fill;
            this.textBoxReport.Multiline = true;
            this.textBoxReport.ReadOnly = true;
            this.textBoxReport.ScrollBars = ScrollBars.Both;
            this.textBoxReport.Font = new Font(FontFamily.GenericMonospace, 9F);
            this.ClientSize = new Size(600, 450);
            this.Controls.Add(this.textBoxReport);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configuration Report";
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.textBoxReport.Lines = ReportLines().ToArray();
        }

        private List<string> ReportLines()
        {
            List<string> lines = new List<string>();
            foreach (ltyObjectManager.E_Object_t type in reportedTypes)
            {
                List<ltyObject> objects = m_DBManager.GetListOfObjects(type, string.Empty);
                // Substring(2) drops the "E_" prefix, so E_Network with 3 objects gives "Network:
                // 3".
                lines.Add(type.ToString().Substring(2) + ": " + objects.Count);
                foreach (ltyObject obj in objects)
                    lines.Add("    " + obj.GetTag());
                // A blank line separates the sections.
                lines.Add(string.Empty);
            }
            return lines;
        }

        /// <summary>
        /// Writes the report as a PDF (Helvetica, 60 lines a page). Returns false when it cannot
        /// be written.
        /// </summary>
        public bool CreatePDF(string fileName)
        {
            try
            {
                List<string> lines = ReportLines();
                const int linesPerPage = 60;
                // Rounds up, so 61 lines make 2 pages. An empty report still gets one page.
                int pageCount = Math.Max(1, (lines.Count + linesPerPage - 1) / linesPerPage);

                // Objects: 1 catalog, 2 pages, 3 font, then a page and its content for each page.
                List<string> objects = new List<string>();
                objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
                StringBuilder kids = new StringBuilder();
                for (int p = 0; p < pageCount; p++)
                    kids.Append((4 + 2 * p) + " 0 R ");
                objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pageCount + " >>");
                objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>");
                for (int p = 0; p < pageCount; p++)
                {
                    // Text starts at (50, 750) with 12-point leading, and T* moves down one line.
                    // Sixty lines use 720 points, which keeps the last line above the bottom of
                    // the 792-point page.
                    StringBuilder content = new StringBuilder("BT /F1 10 Tf 12 TL 50 750 Td\n");
                    for (int l = p * linesPerPage; l < Math.Min(lines.Count, (p + 1) * linesPerPage); l++)
                        content.Append("(" + PdfText(lines[l]) + ") Tj T*\n");
                    content.Append("ET");
                    objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                    // /Length counts characters. This equals the byte count only because PdfText
                    // keeps every character at or below 255, and Latin-1 writes each one as a
                    // single byte.
                    objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
                }

                // Latin-1 keeps one byte per character, so stream positions match the /Length
                // values and the xref offsets.
                Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
                using (MemoryStream pdf = new MemoryStream())
                {
                    List<long> offsets = new List<long>();
                    Action<string> write = s => { byte[] b = latin1.GetBytes(s); pdf.Write(b, 0, b.Length); };
                    write("%PDF-1.4\n");
                    for (int i = 0; i < objects.Count; i++)
                    {
                        // The xref needs the byte offset of each "N 0 obj" line, so it is taken
                        // before writing.
                        offsets.Add(pdf.Position);
                        write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                    }
                    long xref = pdf.Position;
                    // Entry 0 is the head of the free list, hence a count and /Size of objects +
                    // 1.
                    write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                    foreach (long offset in offsets)
                        write(offset.ToString("D10") + " 00000 n \n");
                    write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                    // The file is built in memory and written in one call, so a failure while
                    // building leaves the target file untouched.
                    File.WriteAllBytes(fileName, pdf.ToArray());
                }
                return true;
            }
            catch (Exception ex)
            {
                m_Logger.logMessage("CreatePDF failed: " + ex.Message);
                MessageBox.Show("The report could not be written:\r\n" + ex.Message);
                return false;
            }
        }

        private static string PdfText(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                // Parentheses and backslashes would end or break a PDF literal string, so they are
                // escaped. Control characters and those outside Latin-1 become '?'.
                if (c == '(' || c == ')' || c == '\\')
                    sb.Append('\\').Append(c);
                else if (c < 32 || c > 255)
                    sb.Append('?');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
