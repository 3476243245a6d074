using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyFDOF;
using Liberty.ltyEFT;
using Liberty.ssClasses;
using Norvevo.Pc.Liberty.Feature.Database;
using Xunit;

namespace Liberty.Tests
{
    /// <summary>Factory-enabled features (ltyFDOF) against the stand-in radio (stubs/Radio), started here on 127.0.0.1.</summary>
    public class RadioFeatureTests : IClassFixture<RadioFeatureTests.StandInRadio>
    {
        public class StandInRadio : TestRadio
        {
            public readonly string Folder;

            /// <summary>
            /// Serve must run before the base constructor starts the radio, so the served file
            /// exists at start-up. A field cannot be set before base(...), so the folder comes back
            /// through an out parameter.
            /// </summary>
            public StandInRadio() : base(Serve(out string folder))
            {
                Folder = folder;
            }

            private static string Serve(out string folder)
            {
                folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
                string served = Path.Combine(folder, "features.fdb");
                // The one record's serial, 123456, is the number in the radio's serial LR123456.
                WriteDatabase(served, new DateTime(2014, 1, 14, 14, 33, 0), new FeatureRecord { serialNumber = 123456, product = "LR1", features = "5" });
                return string.Format("--features TRUNK,OTAR,AES --feature-db \"{0}\"", served);
            }

            /// <summary>
            /// The radio is stopped first, then the folder with the served and local databases is
            /// removed.
            /// </summary>
            public override void Dispose()
            {
                base.Dispose();
                Directory.Delete(Folder, true);
            }
        }

        private readonly StandInRadio radio;

        public RadioFeatureTests(StandInRadio radio)
        {
            this.radio = radio;
            ltyEFTPacket.CommandPort = radio.Port;
            // xUnit builds a new instance for each test, so each test gets its own local database
            // path. No test sees another's downloaded copy.
            ltyFDOF.LocalDatabasePath = Path.Combine(radio.Folder, Guid.NewGuid() + ".fdb");
        }

        /// <summary>A feature database file as it is distributed: encrypted with the (placeholder) feature-database key.</summary>
        private static void WriteDatabase(string path, DateTime date, params FeatureRecord[] records)
        {
            var database = new FeatureDatabase { header = new FeatureRecord { serialNumber = 0, product = "HDR", features = "0" } };
            foreach (FeatureRecord record in records)
            {
                database.addFeatureRecord(record);
            }
            // The CryptoStream is disposed before the FileStream, so its final block is written
            // before the file closes.
            using (FileStream file = File.Create(path))
            using (CryptoStream encrypted = LibertyCryptoStream.createEncryptionStream(file))
            {
                new SimpleFeatureDatabaseFile { header = new Header { dateTime = date }, featureDatabase = database }.writeFileToStream(encrypted);
            }
        }

        [Fact]
        public void FeatureDatabaseIsCheckedAndDownloadedFromTheSetLocation()
        {
            ltyConfigItem.FeatureDatabaseLocation = string.Format("ftp://127.0.0.1:{0}/features.fdb", radio.FtpPort);
            var fdof = new ltyFDOF();
            // Nothing exists yet at the fresh local path, so the copy cannot be current.
            Assert.False(fdof.IsLocalEnablerDatabaseCurrent());
            var progress = new List<int>();
            fdof.DownloadEnablerDatabase(progress.Add);
            // The last progress report must be 100.
            Assert.Equal(100, progress[progress.Count - 1]);
            Assert.True(fdof.IsLocalEnablerDatabaseCurrent());

            // A newer database at a local location makes the local copy out of date; a damaged one is refused.
            string newer = Path.Combine(radio.Folder, "newer.fdb");
            WriteDatabase(newer, new DateTime(2015, 2, 1, 9, 0, 0));
            ltyConfigItem.FeatureDatabaseLocation = newer;
            // The local-file location holds a later date than the downloaded copy.
            Assert.False(fdof.IsLocalEnablerDatabaseCurrent());
            byte[] bytes = File.ReadAllBytes(newer);
            // Flipping a single bit of the encrypted file must make the download throw.
            bytes[3] ^= 1;
            File.WriteAllBytes(newer, bytes);
            Assert.ThrowsAny<Exception>(() => fdof.DownloadEnablerDatabase(null));
            // The refused download left the earlier copy in place, so it is still current against
            // the FTP location.
            ltyConfigItem.FeatureDatabaseLocation = string.Format("ftp://127.0.0.1:{0}/features.fdb", radio.FtpPort);
            Assert.True(fdof.IsLocalEnablerDatabaseCurrent());
        }

        [Fact]
        public void RadioFeaturesAreSetFromTheDatabaseForItsSerialNumber()
        {
            // The radio's record comes second, so the lookup has to go by serial, not by position.
            WriteDatabase(ltyFDOF.LocalDatabasePath, DateTime.UtcNow,
                new FeatureRecord { serialNumber = 654321, product = "LR1", features = "1FF" },
                new FeatureRecord { serialNumber = 123456, product = "LR1", features = "5" }); // TRUNK and AES
            var fdof = new ltyFDOF();
            fdof.SetRadioFeatures(ltyRadio.GetSerialNumber());

            var features = new ltyFeatureList();
            Assert.True(fdof.GetRadioFeaturesAndCapabilities(features));
            Assert.Equal(new[] { "TRUNK", "AES" }, features.myFeatureList.FindAll(f => f.EnabledInRadio).ConvertAll(f => f.Name));
            // Availability follows the radio's --features list; enablement follows the database
            // record.
            Assert.Equal(new[] { "TRUNK", "OTAR", "AES" }, features.myFeatureList.FindAll(f => f.AvailableInRadio).ConvertAll(f => f.Name));

            // A serial missing from the database throws; it does not leave an empty feature set.
            Assert.Throws<KeyNotFoundException>(() => fdof.SetRadioFeatures("LR000777"));
        }
    }
}
