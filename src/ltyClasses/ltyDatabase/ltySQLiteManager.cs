using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Liberty.ltyClasses.ltyDatabase
{
    /// <summary>
    /// Keeps a DataSet in an SQLite file, one SQLite table per DataTable with the same name and
    /// columns. Used for the SQLite configuration file (RadioDBCEDataSet) and to read the
    /// WideToNarrow table, which a saved configuration also carries for the radio.
    /// </summary>
    public class ltySQLiteManager
    {
        private const string WIDE_TO_NARROW_TABLE = "WideToNarrow";

        private readonly string m_fileName;
        private readonly DataSet m_dataSet;
        private readonly string m_wideToNarrowDbFile;

        public ltySQLiteManager(string fileName, DataSet dataSet)
            : this(fileName, dataSet, null)
        {
        }

        /// <param name="wideToNarrowDbFile">SQLite file whose WideToNarrow table is copied into
        /// the saved file; null copies none.</param>
        public ltySQLiteManager(string fileName, DataSet dataSet, string wideToNarrowDbFile)
        {
            m_fileName = fileName;
            m_dataSet = dataSet;
            m_wideToNarrowDbFile = wideToNarrowDbFile;
        }

        /// <summary>
        /// Writes every table of the DataSet, and the WideToNarrow table, to the file. A table
        /// already in the file is replaced; with overwrite the file is started anew.
        /// </summary>
        public bool SaveDatasetToSQLiteDB(bool overwrite)
        {
            List<DataTable> tables = m_dataSet.Tables.Cast<DataTable>().ToList();
            if (m_wideToNarrowDbFile != null)
            {
                DataSet wideToNarrow = new ltySQLiteManager(m_wideToNarrowDbFile, new DataSet()).loadDataSetFromSqliteDb();
                if (wideToNarrow.Tables.Contains(WIDE_TO_NARROW_TABLE) && !m_dataSet.Tables.Contains(WIDE_TO_NARROW_TABLE))
                {
                    tables.Add(wideToNarrow.Tables[WIDE_TO_NARROW_TABLE]);
                }
            }

            if (overwrite && File.Exists(m_fileName))
            {
                File.Delete(m_fileName);
            }
            using (SQLiteConnection connection = open(false))
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                foreach (DataTable table in tables)
                {
                    writeTable(connection, table);
                }
                transaction.Commit();
            }
            return true;
        }

        /// <summary>
        /// Fills the DataSet's tables from the tables of the same name in the file; columns the
        /// file lacks keep their defaults. With clearDataSet the DataSet is emptied first. False
        /// when the file holds none of the DataSet's tables (the DataSet is then left as it was).
        /// </summary>
        public bool LoadDataSetFromSQLiteDB(bool clearDataSet)
        {
            using (SQLiteConnection connection = open(true))
            {
                HashSet<string> fileTables = new HashSet<string>(getTableNames(connection), StringComparer.OrdinalIgnoreCase);
                List<DataTable> tables = m_dataSet.Tables.Cast<DataTable>().Where(t => fileTables.Contains(t.TableName)).ToList();
                if (tables.Count == 0)
                {
                    return false;
                }
                if (clearDataSet)
                {
                    m_dataSet.Clear();
                }
                foreach (DataTable table in tables)
                {
                    readTable(connection, table);
                }
            }
            m_dataSet.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Reads every table of the file into the DataSet as it is in the file (INTEGER columns
        /// come back as Int64) and returns the DataSet.
        /// </summary>
        public DataSet loadDataSetFromSqliteDb()
        {
            using (SQLiteConnection connection = open(true))
            {
                foreach (string name in getTableNames(connection))
                {
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT * FROM " + quote(name), connection))
                    {
                        adapter.Fill(m_dataSet, name);
                    }
                }
            }
            return m_dataSet;
        }

        private SQLiteConnection open(bool mustExist)
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder
            {
                DataSource = m_fileName,
                FailIfMissing = mustExist
            };
            SQLiteConnection connection = new SQLiteConnection(builder.ConnectionString);
            connection.Open();
            return connection;
        }

        private static List<string> getTableNames(SQLiteConnection connection)
        {
            List<string> names = new List<string>();
            using (SQLiteCommand command = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' ORDER BY name", connection))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    names.Add(reader.GetString(0));
                }
            }
            return names;
        }

        private static void writeTable(SQLiteConnection connection, DataTable table)
        {
            execute(connection, "DROP TABLE IF EXISTS " + quote(table.TableName));

            List<DataColumn> columns = table.Columns.Cast<DataColumn>().ToList();
            execute(connection, "CREATE TABLE " + quote(table.TableName) + " (" +
                string.Join(", ", columns.Select(c => quote(c.ColumnName) + " " + sqlType(c.DataType))) + ")");
            if (columns.Count == 0)
            {
                return;
            }

            string insert = "INSERT INTO " + quote(table.TableName) + " (" +
                string.Join(", ", columns.Select(c => quote(c.ColumnName))) + ") VALUES (" +
                string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
            using (SQLiteCommand command = new SQLiteCommand(insert, connection))
            {
                for (int i = 0; i < columns.Count; i++)
                {
                    command.Parameters.Add(new SQLiteParameter("@p" + i));
                }
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    for (int i = 0; i < columns.Count; i++)
                    {
                        command.Parameters[i].Value = row[columns[i]];
                    }
                    command.ExecuteNonQuery();
                }
            }
        }

        private static void readTable(SQLiteConnection connection, DataTable table)
        {
            using (SQLiteCommand command = new SQLiteCommand("SELECT * FROM " + quote(table.TableName), connection))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                table.BeginLoadData();
                while (reader.Read())
                {
                    // null leaves a column to its default (or its next auto-increment value).
                    object[] values = new object[table.Columns.Count];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        DataColumn column = table.Columns[reader.GetName(i)];
                        if (column == null || !string.IsNullOrEmpty(column.Expression))
                        {
                            continue;
                        }
                        object value = reader.GetValue(i);
                        values[column.Ordinal] = (value == DBNull.Value)
                            ? DBNull.Value
                            : Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
                    }
                    table.LoadDataRow(values, false);
                }
                table.EndLoadData();
            }
        }

        private static string sqlType(Type type)
        {
            if (type == typeof(bool))
            {
                return "BOOLEAN";
            }
            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte) || type == typeof(uint))
            {
                return "INTEGER";
            }
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
            {
                return "REAL";
            }
            if (type == typeof(byte[]))
            {
                return "BLOB";
            }
            return "TEXT";
        }

        private static string quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        private static void execute(SQLiteConnection connection, string sql)
        {
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                command.ExecuteNonQuery();
            }
        }
    }
}
