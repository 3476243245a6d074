using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Xunit;

namespace Liberty.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void ShippedWideToNarrowDatabaseGivesTheDefaultRanges()
        {
            string file = Path.GetTempFileName();
            try
            {
                // SQLite opens a database by path, so the embedded bytes go to a temporary file
                // first.
                File.WriteAllBytes(file, Properties.Resources.WideToNarrow);
                var ds = new DataSet();
                using (var con = new SQLiteConnection("Data Source=" + file))
                    new SQLiteDataAdapter("SELECT * FROM WideToNarrow", con).Fill(ds, "WideToNarrow");
                WideToNarrow shipped = WideToNarrow.create(ds), def = WideToNarrow.createDefault();
                // The frequencies come in pairs either side of each edge (149999999 and 150000000,
                // for example). An edge off by one hertz therefore shows.
                foreach (uint hz in new uint[] { 149999999, 150000000, 156050000, 156050001, 157000000, 174000000, 174000001, 450000000, 450000001, 469999999, 470000000 })
                    Assert.Equal(def.isWidebandAllowed(hz), shipped.isWidebandAllowed(hz));
            }
            finally
            {
                File.Delete(file);
            }
        }

    }
}
