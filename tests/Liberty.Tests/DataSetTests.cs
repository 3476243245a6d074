using System;
using System.Data;
using System.IO;
using Xunit;

namespace Liberty.Tests
{
    public class DataSetTests
    {
        // One row in every table, each column holding a value that differs from its default.
        static void Fill(DataSet ds)
        {
            // n starts at 1 and rises before each use, so every column of every table gets its own
            // number. The first column is 2, so an int there holds 1002.
            int n = 1;
            foreach (DataTable table in ds.Tables)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn c in table.Columns)
                {
                    n++;
                    if (c.DataType == typeof(int)) row[c] = 1000 + n;
                    else if (c.DataType == typeof(long)) row[c] = 5000000000L + n;
                    else if (c.DataType == typeof(double)) row[c] = 851012500.5 + n;
                    else if (c.DataType == typeof(bool)) row[c] = c.DefaultValue is bool b ? !b : true;
                    else row[c] = c.ColumnName + " value " + n;
                }
                table.Rows.Add(row);
            }
        }

        // As ltyDBManager.SaveToFile writes a configuration and LoadDataTablesFromStream reads it.
        static T SaveAndLoad<T>(T saved) where T : DataSet, new()
        {
            var stream = new MemoryStream();
            // Writing a copy leaves the rows of saved as they are for the comparison afterwards.
            saved.Copy().WriteXml(stream);
            stream.Position = 0;
            var loaded = new T();
            // With constraints off, rows read before the rows they refer to are not refused.
            // BeginLoadData also holds back notifications and index upkeep until EndLoadData.
            loaded.EnforceConstraints = false;
            foreach (DataTable t in loaded.Tables) t.BeginLoadData();
            // IgnoreSchema reads the data into the typed set's own tables and skips any schema in
            // the stream.
            loaded.ReadXml(stream, XmlReadMode.IgnoreSchema);
            foreach (DataTable t in loaded.Tables) t.EndLoadData();
            return loaded;
        }

        static void AssertSameContent(DataSet expected, DataSet actual)
        {
            Assert.Equal(expected.Tables.Count, actual.Tables.Count);
            foreach (DataTable e in expected.Tables)
            {
                DataTable a = actual.Tables[e.TableName];
                Assert.Equal(e.GetType(), a.GetType());
                // Fill adds exactly one row per table, so only row 0 has values to compare.
                Assert.True(e.Rows.Count == a.Rows.Count, e.TableName);
                foreach (DataColumn c in e.Columns)
                    Assert.Equal(e.Rows[0][c.ColumnName], a.Rows[0][c.ColumnName]);
            }
        }

        [Fact]
        public void SavedConfigurationLoadsBackWithEveryTableAndValue()
        {
            var saved = new RadioDBCEDataSet();
            Fill(saved);
            // PreferredSites rows are written inside their site (nested relation).
            saved.PreferredSites[0].SiteId = saved.TableSiteList[0].Id;

            RadioDBCEDataSet loaded = SaveAndLoad(saved);

            // This is the number of tables the typed set declares; a table added to the schema
            // changes it.
            Assert.Equal(28, loaded.Tables.Count);
            AssertSameContent(saved, loaded);
            Assert.Equal(saved.TableNetwork[0].GpsDestinationUnitId, loaded.TableNetwork[0].GpsDestinationUnitId);
            Assert.Equal(saved.TableChannel[0].RxFreq, loaded.TableChannel[0].RxFreq);
        }

        [Fact]
        public void SystemKeyDataSetKeepsItsLicencesThroughXml()
        {
            var saved = new SystemKeyDataSet();
            Fill(saved);
            AssertSameContent(saved, SaveAndLoad(saved));
        }

        [Fact]
        public void RowBreakingTheSchemaIsRefused()
        {
            var ds = new RadioDBCEDataSet();
            ds.EnforceConstraints = true;

            var channel = ds.TableChannel.NewTableChannelRow();
            ds.TableChannel.AddTableChannelRow(channel);
            var twin = ds.TableChannel.NewTableChannelRow();
            twin.Id = channel.Id;
            // twin repeats the key of a row already added, and EnforceConstraints is on, so adding
            // it must throw.
            Assert.Throws<ConstraintException>(() => ds.TableChannel.AddTableChannelRow(twin));

            var global = ds.TableGlobal.NewTableGlobalRow();
            global[ds.TableGlobal.TagColumn] = DBNull.Value;
            // Tag is a column that must not be null.
            Assert.Throws<NoNullAllowedException>(() => ds.TableGlobal.AddTableGlobalRow(global));
        }
    }
}
