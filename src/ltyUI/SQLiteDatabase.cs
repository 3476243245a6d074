using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Opens a connection to the specified SQLite database and allows users to run queries.
    /// </summary>
    class SQLiteDatabase : IDisposable
    {
        public string connectionString { get; set; }
        /// <summary>
        /// One command object is reused by most methods, so each call replaces the text and
        /// connection left by the previous one.
        /// </summary>
        SQLiteCommand m_command = new SQLiteCommand();
        private SQLiteConnection m_connection;

        /// <summary>
        /// Opens lazily on first use and reopens a closed connection, so callers never open or
        /// close it themselves.
        /// </summary>
        private SQLiteConnection connection
        {
            get
            {
                if (m_connection == null)
                {
                    m_connection = new SQLiteConnection(connectionString);
                }

                // A broken connection cannot be reopened directly, so it is closed first and then
                // reopened below.
                if (m_connection.State == ConnectionState.Broken) { m_connection.Close(); }
                if (m_connection.State == ConnectionState.Closed) { m_connection.Open(); }

                return m_connection;
            }
        }

        private void close()
        {
            if (m_connection != null && m_connection.State != ConnectionState.Closed)
            {
                m_connection.Close();
                // Clearing the field makes the next use of the connection build a new one from
                // connectionString.
                m_connection = null;
            }
        }

        /// <summary>
        /// Checks whether a table with the given name exists.
        /// </summary>
        /// <param name="tableName">The name of the table to look for</param>
        /// <returns>True if the table exists</returns>
        public bool tableExists(string tableName)
        {
            SQLiteCommand sqlCommand = new SQLiteCommand("select count(*) as YesNo from sqlite_master where name = @tableName and type = 'table'", connection);

            sqlCommand.Parameters.Add(new SQLiteParameter("@tableName", tableName));

            long result = 0;
            Object code = sqlCommand.ExecuteScalar();
            // Result types not listed here leave the count at zero, so the method reports false.
            switch (Type.GetTypeCode(code.GetType()))
            {
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    // int conversion.
                    result = (long)code;
                    break;
                case TypeCode.String:
                    result = int.Parse((string)code);
                    break;
            }

            if (result > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Executes a command and returns the number of affected rows.
        /// </summary>
        /// <param name="query">The command text</param>
        /// <returns>The number of affected rows</returns>
        public int executeNonQuery(string query)
        {
            SQLiteCommand sqlCommand = m_command;
            sqlCommand.Connection = connection;
            sqlCommand.CommandText = query;

            return sqlCommand.ExecuteNonQuery();
        }

        public int executeNonQuery(string query, params object[] @params)
        {
            SQLiteCommand sqlCommand = m_command;
            sqlCommand.Connection = connection;
            sqlCommand.CommandText = query;
            // Clearing first keeps parameters from an earlier call from being bound to this query.
            sqlCommand.Parameters.Clear();

            int counter = 0;
            foreach (object item in @params)
            {
                sqlCommand.Parameters.Add(new SQLiteParameter("@" + counter++, item));
            }

            return sqlCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Executes a query and converts the first result to type T.
        /// </summary>
        /// <param name="query">The query text</param>
        /// <returns>The converted result, or zero for other result types</returns>
        public T executeScalar<T>(string query)
        {
            SQLiteCommand sqlCommand = m_command;
            sqlCommand.Connection = connection;
            sqlCommand.CommandText = query;

            Object code = sqlCommand.ExecuteScalar();

            // Integer and text results are converted to T; any other result type yields zero
            // converted to T.
            switch (Type.GetTypeCode(code == null ? null : code.GetType()))
            {
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    return (T)Convert.ChangeType(code, typeof(T));
                case TypeCode.String:
                    return (T)Convert.ChangeType(code, typeof(T));
                default:
                    // Return Zero in various types.
                    return (T)Convert.ChangeType(0, typeof(T));
            }
        }

        public string executeScalar(string query)
        {
            // Uses its own command, so it leaves the shared command's parameters untouched.
            SQLiteCommand sqlCommand = new SQLiteCommand(query, connection);
            return Convert.ToString(sqlCommand.ExecuteScalar());
        }

        public object executeScalar2(string query)
        {
            SQLiteCommand sqlCommand = m_command;
            sqlCommand.Connection = connection;
            sqlCommand.CommandText = query;

            return sqlCommand.ExecuteScalar();
        }

        public object executeScalar(string query, params object[] @params)
        {
            SQLiteCommand sqlCommand = m_command;
            sqlCommand.Connection = connection;
            sqlCommand.CommandText = query;
            sqlCommand.Parameters.Clear();

            int counter = 0;
            foreach (object item in @params)
            {
                sqlCommand.Parameters.Add(new SQLiteParameter("@" + counter++, item));
            }
            return sqlCommand.ExecuteScalar();
        }

        public SQLiteDataReader executeQuery(string query, params object[] @params)
        {
            SQLiteCommand sqlCommand = m_command;
            sqlCommand.Connection = connection;
            sqlCommand.CommandText = query;
            sqlCommand.Parameters.Clear();

            // Adding the parameters to the command that will be executed.
            int counter = 0;
            foreach (object item in @params)
            {
                sqlCommand.Parameters.Add(new SQLiteParameter("@" + counter++, item));
            }

            return sqlCommand.ExecuteReader();
        }

        /// <summary>
        /// Inserts one row into a table.
        /// </summary>
        /// <param name="tableName">The table that going to be used</param>
        /// <param name="data">The column names and the values to insert into them</param>
        /// <returns>True if a row was inserted</returns>
        public bool insert(string tableName, Dictionary<string, string> data)
        {
            string fieldNames = "";
            string fields = "";
            List<object> values = new List<object>();

            foreach (KeyValuePair<string, string> item in data)
            {
                if (fieldNames.Length > 0)
                {
                    fieldNames += "," + item.Key;
                }
                else
                {
                    fieldNames += item.Key;
                }

                if (fields.Length > 0)
                {
                    // The placeholder number is taken before the value is added, so {name:"a",
                    // age:"3"} gives "insert into T(name,age) values(@0,@1)".
                    fields += ",@" + values.Count;
                }
                else
                {
                    fields += "@" + values.Count;
                }
                values.Add(item.Value);
            }

            return executeNonQuery(String.Format("insert into {0}({1}) values({2})", tableName, fieldNames, fields), values.ToArray()) > 0;
        }

        /// <summary>
        /// Returns true only when at least one row was deleted, so an already empty table yields
        /// false.
        /// </summary>
        public bool clearTable(string table)
        {
            // Deletes all rows of the table.
            return executeNonQuery("delete from " + table) > 0;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only the managed connection is released; there is no finalizer work.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                close();
            }
        }
    }
}
