using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyDatabase;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ssClasses;
using ltyEncryption;
using Xunit;

namespace Liberty.Tests
{
    public class DBManagerTests : IDisposable
    {
        const ltyDBManager.E_FILE_CHECK_FLAGS NoIgnore = ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_NOTHING;
        readonly ltyDBManager db;
        readonly string dir = Path.Combine(Path.GetTempPath(), "lty-dbm-" + Guid.NewGuid().ToString("N"));

        public DBManagerTests()
        {
            Directory.CreateDirectory(dir);
            db = NewConfiguration();
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch { }
        }

        // File > New, as FormMain does it.
        static ltyDBManager NewConfiguration()
        {
            var dbm = new ltyDBManager(new ltyLogger(null));
            dbm.ClearAll();
            dbm.AddDefaultGlobal();
            dbm.AddDefaultGlobalGps();
            dbm.CreateDefaultConfig();
            dbm.SetDataNotModified();
            return dbm;
        }

        int Count(ltyObjectManager.E_Object_t type) { return db.GetObjectCount(type); }

        int NetworkId { get { return db.GetListOfObjects(ltyObjectManager.E_Object_t.E_Network, string.Empty)[0].GetId(); } }

        string Hash(ltyDBManager dbm) { return dbm.CalcDatabaseHash_SHA256(dbm.myRadioDataSetGlobal, false, ltyDBManager.E_SHA256_ALGORITHM_VERSION.E_VERSION_2); }

        // A configuration with a few objects, to save and load.
        void Populate()
        {
            db.AddDefaultObject(ltyObjectManager.E_Object_t.E_Channel);
            db.AddDefaultBank();
            db.AddDefaultZone();
            db.AddDefaultObject(ltyObjectManager.E_Object_t.E_ControlChannel, NetworkId);
        }

        ltyDBManager LoadXml(Stream xml)
        {
            var loaded = new ltyDBManager(new ltyLogger(null));
            Assert.True(loaded.LoadDataTablesFromStream(xml, new List<ltyError>(), NoIgnore));
            Assert.True(loaded.ValidateTables(new List<ltyError>(), NoIgnore));
            return loaded;
        }

        static MemoryStream Decrypt(Stream cipher, byte[] key, byte[] iv)
        {
            var plain = new MemoryStream();
            ltyEncrypt.DecryptStream(cipher, ref plain, key, iv, ltyGlobalConfig.gcCipherMode, PaddingMode.PKCS7);
            plain.Position = 0;
            return plain;
        }

        [Fact]
        public void NewConfigurationHasItsDefaultsAndValidates()
        {
            Assert.Equal(1, Count(ltyObjectManager.E_Object_t.E_Global));
            Assert.Equal(1, Count(ltyObjectManager.E_Object_t.E_Gps));
            Assert.Equal(1, Count(ltyObjectManager.E_Object_t.E_Config));
            Assert.Equal(1, Count(ltyObjectManager.E_Object_t.E_Network));
            Assert.Equal(1, Count(ltyObjectManager.E_Object_t.E_OtarProfile));
            Assert.False(db.modified);
            var errors = new List<ltyError>();
            Assert.True(db.ValidateTables(errors, NoIgnore), string.Join("\n", errors));
        }

        [Fact]
        public void AddCloneAndDeleteAnObjectOfEachType()
        {
            foreach (var type in new[] {
                ltyObjectManager.E_Object_t.E_Channel, ltyObjectManager.E_Object_t.E_Zone, ltyObjectManager.E_Object_t.E_Bank,
                ltyObjectManager.E_Object_t.E_Scanlist, ltyObjectManager.E_Object_t.E_Contact, ltyObjectManager.E_Object_t.E_OtarProfile,
                ltyObjectManager.E_Object_t.E_DataProfile, ltyObjectManager.E_Object_t.E_TonePicklist, ltyObjectManager.E_Object_t.E_Network })
            {
                int before = Count(type);
                int key = db.AddDefaultObject(type);
                Assert.Equal(type, ltyObjectManager.GetTypeFromPrimaryKey(key));
                int clone = db.CloneObject(db.GetObjectViaKey(key));
                Assert.NotEqual(key, clone);
                Assert.Equal(before + 2, Count(type));
                db.DeleteObject(clone);
                db.DeleteObject(key);
                Assert.Equal(before, Count(type));
            }
            // Objects owned by a network.
            foreach (var type in new[] { ltyObjectManager.E_Object_t.E_ControlChannel, ltyObjectManager.E_Object_t.E_Site, ltyObjectManager.E_Object_t.E_ChannelId })
            {
                int key = db.AddDefaultObject(type, NetworkId, 1, 1, 1);
                Assert.Equal(NetworkId, (int)db.GetObjectViaKey(key).DataRow["OwnerId"]);
                db.CloneObject(db.GetObjectViaKey(key));
                Assert.Equal(2, Count(type));
            }
            int copy = db.CloneObject(db.GetObjectViaKey(NetworkId));
            Assert.Equal(4, Count(ltyObjectManager.E_Object_t.E_ControlChannel));
            db.DeleteObject(copy);
            Assert.Equal(1, Count(ltyObjectManager.E_Object_t.E_Network));
        }

        [Fact]
        public void ValidationReportsAnEmptyOrTooLongNameAndADuplicate()
        {
            int bank = db.AddDefaultObject(ltyObjectManager.E_Object_t.E_Bank);
            var banks = db.GetTableViaType(ltyObjectManager.E_Object_t.E_Bank);
            foreach (var bad in new[] { "", new string('B', 33) })
            {
                db.GetObjectViaKey(bank).SetTag(bad);
                var errors = new List<ltyError>();
                Assert.False(banks.IsValid(db, errors, ltyTable.E_ValidationMode_t.performDetailedDatabaseValidation));
                Assert.Contains(errors, e => e.ObjectId == bank && e.columnName == "Tag" && e.message.Contains("characters"));
                db.GetObjectViaKey(bank).DataRow.ClearErrors();
            }
            // ValidateTables (as a file is opened) turns a duplicate name into an error.
            db.CloneObject(db.GetObjectViaKey(bank));
            var ex = Assert.Throws<DataException>(() => db.ValidateTables(new List<ltyError>(), NoIgnore));
            Assert.Contains("Duplicate", ex.Message);
        }

        [Fact]
        public void ANameOrValueCorrectedValidatesAgainAndADuplicateOtarNameStaysAnError()
        {
            const ltyTable.E_ValidationMode_t detailed = ltyTable.E_ValidationMode_t.performDetailedDatabaseValidation;
            int bank = db.AddDefaultObject(ltyObjectManager.E_Object_t.E_Bank);
            var banks = db.GetTableViaType(ltyObjectManager.E_Object_t.E_Bank);
            db.GetObjectViaKey(bank).SetTag("");
            Assert.False(banks.IsValid(db, new List<ltyError>(), detailed));
            db.GetObjectViaKey(bank).SetTag("Bank A");
            Assert.True(banks.IsValid(db, new List<ltyError>(), detailed));

            var profiles = db.GetTableViaType(ltyObjectManager.E_Object_t.E_OtarProfile);
            var first = (RadioDBCEDataSet.TableOTARProfileRow)profiles.m_DataTable.Rows[0];
            first.MessageNumberPeriod = 0;
            Assert.False(profiles.IsValid(db, new List<ltyError>(), detailed));
            first.MessageNumberPeriod = 5;
            Assert.True(profiles.IsValid(db, new List<ltyError>(), detailed));
            db.GetObjectViaKey(db.AddDefaultObject(ltyObjectManager.E_Object_t.E_OtarProfile)).SetTag(first.Tag);
            var errors = new List<ltyError>();
            Assert.False(profiles.IsValid(db, errors, detailed));
            Assert.Contains(errors, e => e.message.Contains("Duplicate"));
        }

        [Fact]
        public void KeypadProgrammingAuthorizationTurnsTheControlOnWithItsPassword()
        {
            db.GetGlobal().KeypadProgAuth = true;
            var row = db.myRadioDataSetGlobal.TableGlobal[0];
            Assert.Equal("On", row.HMIProgrammingControl);
            Assert.Equal("000000", row.HMIProgrammingPassword);
        }

        [Fact]
        public void ClearAllZonesOfAnOpenedFileLeavesNone()
        {
            db.AddDefaultZone();
            db.AddDefaultZone();
            db.myRadioDataSetGlobal.AcceptChanges();
            db.ClearAllZones();
            Assert.Equal(0, Count(ltyObjectManager.E_Object_t.E_Zone));
        }

        [Fact]
        public void CloningAPersonalityCopiesItsAnnouncementTalkgroupOnce()
        {
            Func<int, int> announcements = owner => db.myRadioDataSetGlobal.TableTrunkingTalkgroup.Select("OwnerId = '" + owner + "' AND bIsAnnouncementTG = 'True'").Length;
            int personality = db.AddDefaultObject(ltyObjectManager.E_Object_t.E_Personality, NetworkId);
            db.AddDefaultTalkgroup(personality, true);
            int clone = db.CloneObject(db.GetObjectViaKey(personality));
            Assert.Equal(1, announcements(personality));
            Assert.Equal(1, announcements(clone));
        }

        [Fact]
        public void ChannelRulesCheckNameAndFrequencies()
        {
            var channel = db.GetChannelViaKey(db.AddDefaultObject(ltyObjectManager.E_Object_t.E_Channel));
            Assert.True(channel.Validate());
            Assert.True(ltyChannel.isRxFrequencyValid(851012500));
            Assert.False(ltyChannel.isRxFrequencyValid(600000000));
            Assert.True(ltyChannel.isTxFrequencyValid(806012500));
            var row = (RadioDBCEDataSet.TableChannelRow)channel.DataRow;
            row.RxFreq = 600000000;
            row.Tag = "bad|name";
            Assert.False(channel.Validate());
            Assert.NotEmpty(row.GetColumnError("RxFreq"));
            Assert.NotEmpty(row.GetColumnError("Tag"));
        }

        [Fact]
        public void OpenWarnsOfAWidebandChannelWhoseTxFrequencyIsNotWidebandAllowed()
        {
            var rows = new List<RadioDBCEDataSet.TableChannelRow>();
            foreach (double tx in new[] { 160000000D, 136000000D })
            {
                var row = (RadioDBCEDataSet.TableChannelRow)db.GetChannelViaKey(db.AddDefaultObject(ltyObjectManager.E_Object_t.E_Channel)).DataRow;
                row.ChannelType = ltyChannel.E_Channel_t.awb.toDisplayString();
                row.TxFreq = tx;
                rows.Add(row);
            }
            string file = Path.Combine(dir, "wideband.xml");
            db.SaveToFile(file, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_PlainTextXML);

            var warning = Assert.Single(LoadXml(File.OpenRead(file)).configurationWarnings);
            Assert.Equal(rows[0].Tag, warning.tag);
        }

        [Fact]
        public void ClearXmlSaveLoadsBackWithTheSameContentAndWritesHashAndCrc()
        {
            Populate();
            string file = Path.Combine(dir, "clear.xml");
            db.SaveToFile(file, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_PlainTextXML);

            var loaded = LoadXml(File.OpenRead(file));
            Assert.Equal(Hash(db), Hash(loaded));
            var crc = loaded.myRadioDataSetGlobal.TableCRC[0];
            Assert.Equal(Hash(loaded), crc.DatabaseCRC);
            using (var xml = File.OpenRead(file))
            {
                Assert.Equal(ltyXMLCRC.CalculateCRC32forXml(xml).ToString(), crc.ConfigXMLCRC32);
            }
            // A change shows in the hash.
            loaded.GetObjectFromDataTableViaIndex(ltyObjectManager.E_Object_t.E_Channel, 0).SetTag("Other");
            loaded.UpdateDatasetModifiedStatus();
            Assert.True(loaded.modified);
        }

        [Fact]
        public void EncryptedLtySaveLoadsBackUnderTheApplicationKey()
        {
            Populate();
            string file = Path.Combine(dir, "config.Lty");
            db.SaveToFile(file, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML, true);
            Assert.NotEqual((byte)'<', File.ReadAllBytes(file)[0]);
            using (var cipher = File.OpenRead(file))
            {
                Assert.Equal(Hash(db), Hash(LoadXml(Decrypt(cipher, ltyGlobalConfig.gcPkArray, ltyGlobalConfig.gcIVArray))));
            }
        }

        [Fact]
        public void SQLiteSaveLoadsBack()
        {
            Populate();
            string file = Path.Combine(dir, "config.db");
            db.SaveToFile(file, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_SQLiteDatabase);
            var loaded = new ltyDBManager(new ltyLogger(null));
            Assert.True(new ltySQLiteManager(file, loaded.myRadioDataSetGlobal).LoadDataSetFromSQLiteDB(true));
            Assert.Equal(Hash(db), Hash(loaded));
        }

        [Fact]
        public void PasswordProtectedSaveOpensOnlyUnderItsPassword()
        {
            Populate();
            var global = db.myRadioDataSetGlobal.TableGlobal[0];
            global.ConfigurationPasswordActive = true;
            global.ConfigurationPassword = "secret-hash";
            global.ConfigurationPasswordFlags = 7;
            string file = Path.Combine(dir, "protected.Lty");
            db.SaveToFile(file, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML, true);

            // The outer layer opens with the application key and carries the "TCI " header.
            MemoryStream outer;
            using (var cipher = File.OpenRead(file)) { outer = Decrypt(cipher, ltyGlobalConfig.gcPkArray, ltyGlobalConfig.gcIVArray); }
            var reader = new BinaryReader(outer);
            Assert.Equal("TCI ", new string(reader.ReadChars(4)));
            reader.ReadUInt16();
            int bodyStart = reader.ReadInt32();
            var header = new System.Xml.XmlDocument();
            header.LoadXml(reader.ReadString());
            var content = header.SelectSingleNode("/header/content");
            Assert.Equal("True", content.Attributes["usesConfigurationPassword"].Value);
            byte[] salt = Convert.FromBase64String(content.Attributes["salt"].Value);

            Func<string, MemoryStream> open = password =>
            {
                var derive = new Rfc2898DeriveBytes(password, salt);
                byte[] key = derive.GetBytes(ltyGlobalConfig.gcPkArray.Length);
                byte[] iv = derive.GetBytes(ltyGlobalConfig.gcIVArray.Length);
                outer.Position = bodyStart;
                return Decrypt(outer, key, iv);
            };
            Assert.Equal(Hash(db), Hash(LoadXml(open("secret-hash"))));
            Assert.ThrowsAny<Exception>(() => new System.Xml.XmlDocument().Load(open("wrong")));
        }
    }
}
