using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyDatabase;
using Liberty.ssClasses;
using ltyEncryption;
using Norvevo.Pc.Liberty.Feature.Database;
using Xunit;

namespace Liberty.Tests
{
    public class ConfigUtilityTests
    {
        // The bank/zone/scanlist name pattern (ltyBank.cs), 1 to 32 characters.
        static readonly Regex nameRegex = new Regex("[a-zA-Z0-9#/\\+\\*\\-_\\. ]{1,32}");

        [Fact]
        public void NameRulesRejectEmptyTooLongAndBadCharacters()
        {
            string error;
            Assert.True(ltyStringUtils.isNameValid("Bank 1", nameRegex, 1, 32, out error));
            Assert.False(ltyStringUtils.isNameValid("", nameRegex, 1, 32, out error));
            Assert.NotEmpty(error);
            Assert.False(ltyStringUtils.isNameValid(new string('a', 33), nameRegex, 1, 32, out error));
            Assert.False(ltyStringUtils.isNameValid("Bank|1", nameRegex, 1, 32, out error));
        }

        [Fact]
        public void XmlCrcSkipsTableCrcAndSeesEveryValue()
        {
            Func<string, uint> crc = xml => ltyXMLCRC.CalculateCRC32forXml(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
            uint a = crc("<DS><TableBank><Tag>A</Tag><Id>1</Id></TableBank><TableCRC><X>1</X></TableCRC></DS>");
            Assert.Equal(a, crc("<DS><TableBank><Tag>A</Tag><Id>1</Id></TableBank><TableCRC><X>2</X></TableCRC></DS>"));
            Assert.NotEqual(a, crc("<DS><TableBank><Tag>B</Tag><Id>1</Id></TableBank><TableCRC><X>1</X></TableCRC></DS>"));
            // A lone row and a row with one column are walked too.
            Assert.NotEqual(crc("<DS><TableBank><Tag>A</Tag></TableBank></DS>"), crc("<DS><TableBank><Tag>B</Tag></TableBank></DS>"));
        }

        [Fact]
        public void FeatureDatabaseFileRoundTripsAndRejectsABadCrc()
        {
            var file = new SimpleFeatureDatabaseFile { featureDatabase = new FeatureDatabase { header = new FeatureRecord { serialNumber = 0, product = "HDR", features = "x" } } };
            file.featureDatabase.addFeatureRecord(new FeatureRecord { serialNumber = 42, product = "A1", features = "0F,extra" });
            file.featureDatabase.addFeatureRecord(new FeatureRecord { serialNumber = 1234567, product = "B2", features = "FF" });
            var stream = new MemoryStream();
            file.writeFileToStream(stream);
            byte[] bytes = stream.ToArray();

            var back = SimpleFeatureDatabaseFile.loadFileFromStream(new MemoryStream(bytes));
            Assert.Equal("HDR", back.featureDatabase.header.product);
            Assert.Equal(new[] { "42,A1,0F,extra", "1234567,B2,FF" }, back.featureDatabase.featureRecords.Select(r => r.ToString()));

            bytes[Array.IndexOf(bytes, (byte)'B')] = (byte)'C';
            Assert.Throws<InvalidDataException>(() => SimpleFeatureDatabaseFile.loadFileFromStream(new MemoryStream(bytes)));
        }
        [Fact]
        public void SQLiteFileKeepsTheTablesAndCarriesTheWideToNarrowTable()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string w2nFile = Path.Combine(dir, "w2n.db"), configFile = Path.Combine(dir, "config.db");
                var w2n = new DataSet();
                var range = w2n.Tables.Add("WideToNarrow");
                range.Columns.Add("MinFreq", typeof(long)); range.Columns.Add("MaxFreq", typeof(long));
                range.Rows.Add(150000000L, 174000000L);
                new ltySQLiteManager(w2nFile, w2n).SaveDatasetToSQLiteDB(true);

                Func<DataSet> config = () =>
                {
                    var ds = new DataSet();
                    var bank = ds.Tables.Add("TableBank");
                    bank.Columns.Add("Id", typeof(int)); bank.Columns.Add("Tag", typeof(string));
                    bank.Columns.Add("bDefaultBank", typeof(bool)); bank.Columns.Add("Offset", typeof(double));
                    return ds;
                };
                var saved = config();
                saved.Tables[0].Rows.Add(0x05000001, "Bank 'A'", true, 12.5);
                saved.Tables[0].Rows.Add(0x05000002, null, false, 0.0);
                new ltySQLiteManager(configFile, saved, w2nFile).SaveDatasetToSQLiteDB(true);

                var loaded = config();
                Assert.True(new ltySQLiteManager(configFile, loaded).LoadDataSetFromSQLiteDB(true));
                Assert.Equal(saved.Tables[0].Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)),
                             loaded.Tables[0].Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

                var all = new ltySQLiteManager(configFile, new DataSet()).loadDataSetFromSqliteDb();
                Assert.False(WideToNarrow.create(all).isWidebandAllowed(160000000));
                Assert.False(new ltySQLiteManager(w2nFile, config()).LoadDataSetFromSQLiteDB(true));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
