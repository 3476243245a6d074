using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyDatabase.ltyExcel;
using Liberty.ltyClasses.ltyObjects;
using SpreadsheetGear;
using Xunit;

namespace Liberty.Tests
{
    /// <summary>
    /// File > Export (ltyDBManager.SaveToFile with E_ExcelXls) and File > Import of a workbook
    /// (ltyExcelImportExport.importAndReplaceDatabase, as FormMain.TransfersAndLoading.cs calls it).
    /// </summary>
    public class ExcelTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "lty-xl-" + Guid.NewGuid().ToString("N"));

        public ExcelTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { try { Directory.Delete(dir, true); } catch { } }

        // File > New, as FormMain does it.
        static ltyDBManager NewConfiguration()
        {
            var dbm = new ltyDBManager(new ltyLogger(null));
            dbm.ClearAll();
            dbm.AddDefaultGlobal();
            dbm.AddDefaultGlobalGps();
            dbm.CreateDefaultConfig();
            return dbm;
        }

        // A configuration with several object types.
        static ltyDBManager Configuration()
        {
            var db = NewConfiguration();
            db.AddDefaultChannel();
            db.AddDefaultChannel();
            db.AddDefaultZone();
            db.AddDefaultBank();
            db.myRadioDataSetGlobal.TableChannel[1].Tag = "Fire Dispatch";
            db.myRadioDataSetGlobal.TableChannel[1].RxFreq = 851012500;
            // The zone holds the second channel.
            db.AddDefaultPosition(db.myRadioDataSetGlobal.TableZone[0].Id, 0, db.myRadioDataSetGlobal.TableChannel[1].Id);
            return db;
        }

        // File > Export.
        string Export(ltyDBManager db)
        {
            string file = Path.Combine(dir, "radio.xls");
            db.SaveToFile(file, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_ExcelXls);
            return file;
        }

        // File > Import into the open configuration, as FormMain.TransfersAndLoading.cs does it.
        static bool Import(string file, ltyDBManager db, out ltyExcelImportExport import)
        {
            import = new ltyExcelImportExport();
            return import.importAndReplaceDatabase(file, db);
        }

        static string[] Rows(ltyDBManager db, string table)
        {
            return db.myRadioDataSetGlobal.Tables[table].Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        static string[] Headers(IWorksheet sheet)
        {
            IRange used = sheet.UsedRange;
            return Enumerable.Range(0, used.ColumnCount).Select(c => used[0, c].Text).ToArray();
        }

        [Fact]
        public void ExportWritesASheetPerTableAndImportGivesTheConfigurationBack()
        {
            string file = Export(Configuration());

            IWorkbook wb = Factory.GetWorkbook(file);
            Assert.Equal(FileFormat.Excel8, wb.FileFormat);
            string[] sheets = Enumerable.Range(0, wb.Worksheets.Count).Select(i => wb.Worksheets[i].Name).ToArray();
            Assert.Contains("Channel", sheets);
            Assert.Contains("Zone", sheets);
            Assert.Contains("Bank", sheets);
            Assert.DoesNotContain("Config", sheets);
            Assert.Contains("Trunking WACN Id (Hex)", Headers(wb.Worksheets["Networks"]));
            Assert.Contains("Base Freq. (MHz)", Headers(wb.Worksheets["Ch. Id List"]));
            wb.Close();

            var db = NewConfiguration();
            ltyExcelImportExport import;
            Assert.True(Import(file, db, out import), string.Join("; ", import.errorList));
            var expected = Configuration();
            foreach (string table in new[] { "TableChannel", "TableZone", "TableBank", "TablePosition", "TableNetwork", "TableGlobal", "Gps" })
                Assert.Equal(Rows(expected, table), Rows(db, table));
        }

        [Fact]
        public void AWorkbookWithBadValuesIsRefusedAndAnErrorWorkbookMarksThem()
        {
            var config = Configuration();
            config.AddDefaultNetwork();
            string file = Export(config);

            // Edited by hand: the second network loses its name, and a channel identifier of the
            // first network gets a base frequency out of band.
            IWorkbook wb = Factory.GetWorkbook(file);
            var values = (SpreadsheetGear.Advanced.Cells.IValues)wb.Worksheets["Networks"];
            string network = wb.Worksheets["Networks"].UsedRange[1, 0].Text;
            values.SetText(2, 0, "");
            values = (SpreadsheetGear.Advanced.Cells.IValues)wb.Worksheets["Ch. Id List"];
            values.SetText(1, 0, network);
            values.SetNumber(1, 1, 1);
            values.SetNumber(1, 2, 2000);
            values.SetNumber(1, 3, 12.5);
            values.SetNumber(1, 4, 0);
            values.SetNumber(1, 5, 12.5);
            wb.SaveAs(file, FileFormat.Excel8);
            wb.Close();

            var db = NewConfiguration();
            string before = string.Join(";", Rows(db, "TableNetwork"));
            ltyExcelImportExport import;
            Assert.False(Import(file, db, out import));
            Assert.Equal(before, string.Join(";", Rows(db, "TableNetwork")));

            Assert.Matches(@"radio\.errors-\d{4}-\d{2}-\d{2}T\d{2}-\d{2}-\d{2}\.xls$", import.errorFilepath);
            Assert.Equal(dir, Path.GetDirectoryName(import.errorFilepath));
            IWorkbook errors = Factory.GetWorkbook(import.errorFilepath);
            IRange name = errors.Worksheets["Networks"].UsedRange[2, 0];
            Assert.Equal("Liberty", name.Comment.Author);
            IRange frequency = errors.Worksheets["Ch. Id List"].UsedRange[1, 2];
            Assert.Equal("Liberty", frequency.Comment.Author);
            Assert.Null(errors.Worksheets["Networks"].UsedRange[1, 0].Comment);
            errors.Close();
        }

        [Fact]
        public void ATrunkingNetworkIsRefusedWithoutALicence()
        {
            var config = Configuration();
            var network = new ltyNetwork(config.myRadioDataSetGlobal.TableNetwork[0]);
            network.SetTrunkingCapable(true);
            network.SetTrunkingWACNId(0xBEE00);
            network.SetTrunkingSystemId(0x1A1);
            string file = Export(config);

            var db = NewConfiguration();
            ltyExcelImportExport import;
            Assert.False(Import(file, db, out import));
            Assert.Contains(import.errorList, e => e.ToString().Contains("unlicensed trunking networks") && e.ToString().Contains("bee00/1a1"));
            Assert.Empty(db.myRadioDataSetGlobal.TableChannel);
        }
    }
}
