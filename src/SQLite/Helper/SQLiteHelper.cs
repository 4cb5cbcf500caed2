using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace SQLite.Helper
{
    /// <summary>
    /// Each call opens and closes its own connection from ConnectionString. No connection or error
    /// state is kept between calls.
    /// </summary>
    public class SQLiteHelper
    {
        /// <summary>
        /// The connection string used to access the database
        /// </summary>
        public readonly string ConnectionString;

        /// <summary>
        /// The connection to the database
        /// </summary>
        [Obsolete("Connections are created when needed", true)]
        public SQLiteConnection Connection { get; private set; }

        /// <summary>
        /// Did a general (non-SQL) error occur during a process
        /// </summary>
        [Obsolete("Use the exception that the methods throw", true)]
        public bool GeneralError { get; private set; }

        /// <summary>
        /// Did a SQL error occur during a process
        /// </summary>
        [Obsolete("Use the exception that the methods throw", true)]
        public bool SqlError { get; private set; }

        /// <summary>
        /// Populated with the message of the SQL error.
        /// </summary>
        [Obsolete("Use the exception that the methods throw", true)]
        public string SqlErrorMessage { get; private set; }

        /// <summary>
        /// Populated with the number of the SQL error.
        /// </summary>
        [Obsolete("Use the exception that the methods throw", true)]
        public int SqlErrorNum { get; private set; }

        /// <summary>
        /// This constructor is marked obsolete as an error, so any call to it fails to compile.
        /// </summary>
        [Obsolete("You must pass the connection, or the file", true)]
        public SQLiteHelper()
        {

        }

        /// <summary>
        /// Connection to a database file 
        /// </summary>
        /// <param name="DatabasePath"></param>
        public SQLiteHelper(string DatabasePath)
        {
            // Opening a missing SQLite file would create a new empty database. Absence is reported
            // here instead. The check runs only once, at construction.
            if (!File.Exists(DatabasePath))
                throw new FileNotFoundException("Database not found", DatabasePath);

            ConnectionString = "Data Source=" + DatabasePath + ";Version=3;";
        }

        /// <summary>
        /// Execute CREATE (TABLE) queries
        /// </summary>
        /// <param name="Query">SQL query to execute</param>
        public void CreateDb(string Query)
        {
            ExecuteQuery(Query);
        }
        /// <summary>
        /// Execute CREATE (TABLE) queries
        /// </summary>
        /// <param name="Query">SQL query to execute</param>
        /// <param name="DropQuery">Ignored</param>
        [Obsolete("The query to drop tables no longer exists", false)]
        public void CreateDb(string Query, string DropQuery = null)
        {
            // DropQuery is not used. A call with one argument binds to the overload without the
            // optional parameter.
            CreateDb(Query);
        }

        /// <summary>
        /// Execute the supplied query
        /// </summary>
        /// <param name="Query">The SQL query to execute</param>
        public void ExecuteQuery(string Query)
        {
            using (SQLiteConnection SqlCon = new SQLiteConnection(ConnectionString))
            {
                using (SQLiteCommand SqlCmd = new SQLiteCommand())
                {
                    SqlCmd.Connection = SqlCon;
                    SqlCmd.CommandText = Query;
                    SqlCon.Open();
                    SqlCmd.ExecuteNonQuery();
                }
                SqlCon.Close();
            }
        }


        /// <summary>
        /// Execute the supplied query
        /// </summary>
        /// <param name="SqlCmd">The SqliteCommand to execute</param>
        public void ExecuteQuery(SQLiteCommand SqlCmd)
        {
            using (SQLiteConnection SqlCon = new SQLiteConnection(ConnectionString))
            {
                // The caller's command is pointed at a connection that is disposed when this
                // method ends. The command itself is left to the caller to dispose.
                SqlCmd.Connection = SqlCon;
                SqlCon.Open();
                SqlCmd.ExecuteNonQuery();
                SqlCon.Close();
            }
        }
        public bool InsertSecure(string tableName, Dictionary<string, object> data)
        {
            // A table name containing ';' is refused before any connection is opened. A null table
            // name throws NullReferenceException here.
            if (tableName.Contains(";"))
                return false;

            string columns = "";
            string values = "";
            bool returnCode = true;
            foreach (KeyValuePair<string, object> val in data)
            {
                columns += String.Format(" {0},", val.Key);
                values += String.Format(" @{0},", val.Key);
            }
            // An empty dictionary leaves columns as "", so Substring(0, -1) throws
            // ArgumentOutOfRangeException. This runs before the try, so the exception reaches the
            // caller instead of a false result. With keys Name and Age, columns becomes " Name,
            // Age" and values becomes " @Name, @Age".
            columns = columns.Substring(0, columns.Length - 1);
            values = values.Substring(0, values.Length - 1);
            using SQLiteConnection SqlCon = new SQLiteConnection(ConnectionString);
            using SQLiteCommand SqlCmd = SqlCon.CreateCommand();
            try
            {
                SqlCon.Open();
                SqlCmd.CommandType = CommandType.Text;
                SqlCmd.CommandText = string.Format("insert into {0} ({1}) values ({2});", tableName, columns, values);
                foreach (KeyValuePair<string, object> val in data)
                {
                    // Each key serves as both the column name and the parameter name, so keys must
                    // be usable unquoted in both places.
                    SqlCmd.Parameters.Add(new SQLiteParameter("@" + val.Key, val.Value));
                }
                SqlCmd.ExecuteNonQuery();
                SqlCon.Close();
                returnCode = true;
            }
            catch (Exception fail)
            {
                // Failures are reported only on the console and as a false result. The exception
                // is not rethrown.
                Console.WriteLine(fail.Message);
                returnCode = false;
            }
            return returnCode;
        }

        public int InsertSecureGetID(string tableName, Dictionary<string, object> data)
        {
            if (tableName.Contains(";"))
                return -1;

            string columns = "";
            string values = "";
            int InsertID = -1;
            foreach (KeyValuePair<string, object> val in data)
            {
                columns += String.Format(" {0},", val.Key);
                values += String.Format(" @{0},", val.Key);
            }
            columns = columns.Substring(0, columns.Length - 1);
            values = values.Substring(0, values.Length - 1);
            using SQLiteConnection SqlCon = new SQLiteConnection(ConnectionString);
            using SQLiteCommand SqlCmd = SqlCon.CreateCommand();
            try
            {
                SqlCon.Open();
                SqlCmd.CommandType = CommandType.Text;
                // The helper opens a fresh connection for this call, so last_insert_rowid() can
                // only see the row inserted by the statement before it. ExecuteScalar reads that
                // value from the SELECT.
                SqlCmd.CommandText = string.Format("insert into {0} ({1}) values ({2}); SELECT last_insert_rowid()", tableName, columns, values);
                foreach (KeyValuePair<string, object> val in data)
                {
                    SqlCmd.Parameters.Add(new SQLiteParameter("@" + val.Key, val.Value));
                }
                // The rowid is a 64-bit value. Converting it to int throws OverflowException above
                // int.MaxValue, which the catch turns into -1. Callers get -1 for this case, for a
                // semicolon in the table name and for any other failure.
                InsertID = Convert.ToInt32(SqlCmd.ExecuteScalar());
                SqlCon.Close();
            }
            catch (Exception fail)
            {
                Console.WriteLine(fail.Message);
                InsertID = -1;
            }
            return InsertID;
        }

        public bool UpdateSecure(string tableName, Dictionary<string, object> data)
        {
            if (tableName.Contains(";"))
                return false;

            string columns = "";
            bool returnCode = true;
            foreach (KeyValuePair<string, object> val in data)
            {
                // With keys Name and Age, the SET list becomes " Name = @Name, Age = @Age".
                columns += String.Format(" {0} = @{0},", val.Key);
            }
            columns = columns.Substring(0, columns.Length - 1);
            using SQLiteConnection SqlCon = new SQLiteConnection(ConnectionString);
            using SQLiteCommand SqlCmd = SqlCon.CreateCommand();
            try
            {
                SqlCon.Open();
                SqlCmd.CommandType = CommandType.Text;
                // This statement has no WHERE clause, so every row in the table receives the given
                // values.
                SqlCmd.CommandText = string.Format("update {0} set {1};", tableName, columns);
                foreach (KeyValuePair<string, object> val in data)
                {
                    SqlCmd.Parameters.Add(new SQLiteParameter("@" + val.Key, val.Value));
                }
                SqlCmd.ExecuteNonQuery();
                SqlCon.Close();
                returnCode = true;
            }
            catch (Exception fail)
            {
                Console.WriteLine(fail.Message);
                returnCode = false;
            }
            return returnCode;
        }
        /// <summary>
        /// Update one row in database based on column where value matches, using parameters
        /// </summary>
        /// <param name="tableName">The table to update</param>
        /// <param name="data">The new data row</param>
        /// <param name="WhereColumnName">The column to use in the WHERE part of the query</param>
        /// <param name="WhereColumnValue">The value in the WHERE part of the query</param>
        /// <returns>True is successful, otherwise false</returns>
        public bool UpdateSecure(string tableName, Dictionary<string, object> data, string WhereColumnName, string WhereColumnValue)
        {
            if (tableName.Contains(";"))
                return false;

            string columns = "";
            bool returnCode = true;
            foreach (KeyValuePair<string, object> val in data)
            {
                columns += String.Format(" {0} = @{0},", val.Key);
            }
            columns = columns.Substring(0, columns.Length - 1);
            using SQLiteConnection SqlCon = new SQLiteConnection(ConnectionString);
            using SQLiteCommand SqlCmd = SqlCon.CreateCommand();
            try
            {
                SqlCon.Open();
                SqlCmd.CommandType = CommandType.Text;
                // This updates every row where the column equals the value, not only the first
                // one.
                SqlCmd.CommandText = string.Format("update {0} set {1} where {2}=@keyValue", tableName, columns, WhereColumnName);

                foreach (KeyValuePair<string, object> val in data)
                {
                    SqlCmd.Parameters.Add(new SQLiteParameter("@" + val.Key, val.Value));
                }
                // The WHERE value is bound under the name @keyValue. A data key named keyValue
                // would share that parameter name, so data keys must avoid it (and keyValue2 in
                // the overloads with two conditions).
                SqlCmd.Parameters.Add(new SQLiteParameter("@keyValue", WhereColumnValue));

                SqlCmd.ExecuteNonQuery();
                SqlCon.Close();
                returnCode = true;
            }
            catch (Exception fail)
            {
                Console.WriteLine(fail.Message);
                returnCode = false;
            }
            return returnCode;
        }

        /// <summary>
        /// Update one row in database based on column where value matches, using parameters
        /// </summary>
        /// <param name="tableName">The table to update</param>
        /// <param name="data">The new data row</param>
        /// <param name="WhereColumnName">The column to use in the WHERE part of the query</param>
        /// <param name="WhereColumnValue">The value in the WHERE part of the query</param>
        /// <returns>True is successful, otherwise false</returns>
        public bool UpdateSecure(string tableName, Dictionary<string, object> data, string WhereColumnName, int WhereColumnValue)
        {
            if (tableName.Contains(";"))
                return false;

            string columns = "";
            bool returnCode = true;
            foreach (KeyValuePair<string, object> val in data)
            {
                columns += String.Format(" {0} = @{0},", val.Key);
            }
            columns = columns.Substring(0, columns.Length - 1);
            using SQLiteConnection SqlCon = new SQLiteConnection(ConnectionString);
            using SQLiteCommand SqlCmd = SqlCon.CreateCommand();
            try
            {
                SqlCon.Open();
                SqlCmd.CommandType = CommandType.Text;
                SqlCmd.CommandText = string.Format("update {0} set {1} where {2}=@keyValue", tableName, columns, WhereColumnName);

                foreach (KeyValuePair<string, object> val in data)
                {
                    SqlCmd.Parameters.Add(new SQLiteParameter("@" + val.Key, val.Value));
                }
                SqlCmd.Parameters.Add(new SQLiteParameter("@keyValue", WhereColumnValue));

                SqlCmd.ExecuteNonQuery();
                SqlCon.Close();
                returnCode = true;
            }
            catch (Exception fail)
            {
                Console.WriteLine(fail.Message);
                returnCode = false;
            }
            return returnCode;
        }

        public bool UpdateSecure(string tableName, Dictionary<string, object> data, string WhereColumnName1, object WhereColumnValue1, string WhereColumnName2, object WhereColumnValue2)
        {
            if (tableName.Contains(";"))
                return false;

            string columns = "";
            bool returnCode = true;
            foreach (KeyValuePair<string, object> val in data)
            {
                columns += String.Format(" {0} = @{0},", val.Key);
            }
            columns = columns.Substring(0, columns.Length - 1);
            using SQLiteConnection SqlCon = new SQLiteConnection(ConnectionString);
            using SQLiteCommand SqlCmd = SqlCon.CreateCommand();
            try
            {
                SqlCon.Open();
                SqlCmd.CommandType = CommandType.Text;
                // Both conditions must match, and every row that matches is updated.
                SqlCmd.CommandText = string.Format("update {0} set {1} where {2}=@keyValue AND {3}=@keyValue2;", tableName, columns, WhereColumnName1, WhereColumnName2);

                foreach (KeyValuePair<string, object> val in data)
                {
                    SqlCmd.Parameters.Add(new SQLiteParameter("@" + val.Key, val.Value));
                }
                SqlCmd.Parameters.AddWithValue("@keyValue", WhereColumnValue1);
                SqlCmd.Parameters.AddWithValue("@keyValue2", WhereColumnValue2);

                SqlCmd.ExecuteNonQuery();
                SqlCon.Close();
                returnCode = true;
            }
            catch (Exception fail)
            {
                Console.WriteLine(fail.Message);
                returnCode = false;
            }
            return returnCode;
        }

        public bool DeleteSecure(string tableName, string WhereColumnName1, object WhereColumnValue1, string WhereColumnName2, object WhereColumnValue2)
        {
            if (tableName.Contains(";"))
                return false;

            bool returnCode = true;
            using SQLiteConnection SqlCon = new SQLiteConnection(ConnectionString);
            using SQLiteCommand SqlCmd = SqlCon.CreateCommand();
            try
            {
                SqlCon.Open();
                SqlCmd.CommandType = CommandType.Text;
                // Every row matching both conditions is deleted, not just one.
                SqlCmd.CommandText = string.Format("DELETE FROM {0} WHERE {1}=@keyValue AND {2}=@keyValue2;", tableName, WhereColumnName1, WhereColumnName2);
                SqlCmd.Parameters.AddWithValue("@keyValue", WhereColumnValue1);
                SqlCmd.Parameters.AddWithValue("@keyValue2", WhereColumnValue2);

                SqlCmd.ExecuteNonQuery();
                SqlCon.Close();
                returnCode = true;
            }
            catch (Exception fail)
            {
                Console.WriteLine(fail.Message);
                returnCode = false;
            }
            return returnCode;
        }

        /// <summary>
        /// Execute a query and validate if any rows are returned
        /// </summary>
        /// <param name="Query">SQL query to execute</param>
        /// <returns>Returns true if any rows are returned, false if none were</returns>
        public bool ExecuteReader(string Query)
        {
            bool RecordExists = false;
            using (var SqlCon = new SQLiteConnection(ConnectionString))
            {
                SqlCon.Open();
                using (var SqlCmd = new SQLiteCommand(Query, SqlCon))
                {
                    using (var SqlRead = SqlCmd.ExecuteReader())
                    {
                        // Only the first row is read; one row is enough for true. Exceptions
                        // here reach the caller.
                        if (SqlRead.Read())
                        {
                            RecordExists = true;
                        }
                    }
                }
                SqlCon.Close();
            }
            return RecordExists;
        }

        public bool ExecuteReaderSecure(string table, string where_field, object where_value, string where_field2 = null, object where_value2 = null, string whereDiff_field = null, object whereDiff_value = null)
        {
            bool RecordExists = false;
            using (var SqlCon = new SQLiteConnection(ConnectionString))
            {
                SqlCon.Open();
                using (var SqlCmd = new SQLiteCommand(SqlCon))
                {
                    // Only the values are bound as parameters. The table and column names go into
                    // the text as given.
                    string sql = String.Format("select * from {0} where {1}=@where", table, where_field);

                    if (where_field2 != null)
                    {
                        sql += string.Format(" and {0}=@where2", where_field2);
                    }

                    if (whereDiff_field != null)
                    {
                        // Under SQL comparison rules, rows where this column is NULL also fail the
                        // != test and are not counted.
                        sql += String.Format(" and {0}!=@wherediff", whereDiff_field);
                    }

                    SqlCmd.CommandText = sql;
                    SqlCmd.Prepare();
                    SqlCmd.Parameters.AddWithValue("@where", where_value);
                    // @where2 is bound only when a value is given, so where_field2 and
                    // where_value2 are expected to be passed together.
                    if (where_value2 != null)
                    {
                        SqlCmd.Parameters.AddWithValue("@where2", where_value2);
                    }
                    if (whereDiff_field != null)
                    {
                        SqlCmd.Parameters.AddWithValue("@wherediff", whereDiff_value);
                    }

                    // A SQLiteException reaches the caller, so an error is not taken for no match.
                    try
                    {
                        using (var SqlRead = SqlCmd.ExecuteReader())
                        {
                            if (SqlRead.Read())
                            {
                                RecordExists = true;
                            }
                        }
                    }
                    catch (SQLiteException)
                    {
                        throw;
                    }
                }
                SqlCon.Close();
            }
            return RecordExists;
        }

        public DataSet GetTableSecure(string table, string where_field, string where_value)
        {
            DataSet ds = new DataSet();

            using (var SqlCon = new SQLiteConnection(ConnectionString))
            {
                SqlCon.Open();
                using (var SqlCmd = new SQLiteCommand(SqlCon))
                {
                    SqlCmd.CommandText = String.Format("select * from {0} where {1}=@where", table, where_field);
                    SqlCmd.Prepare();
                    SqlCmd.Parameters.AddWithValue("@where", where_value);

                    // A SQLiteException reaches the caller, so an error is not taken for no
                    // matches.
                    try
                    {
                        using (var sqlda = new SQLiteDataAdapter(SqlCmd))
                        {
                            sqlda.Fill(ds);
                        }
                    }
                    catch (SQLiteException)
                    {
                        throw;
                    }
                }
                SqlCon.Close();
            }
            return ds;
        }

        public DataSet GetTableSecure(string table, string where_field1, object where_value1, string where_field2, object where_value2)
        {
            DataSet ds = new DataSet();

            using (var SqlCon = new SQLiteConnection(ConnectionString))
            {
                SqlCon.Open();
                using (var SqlCmd = new SQLiteCommand(SqlCon))
                {
                    // Both conditions must match. Values are bound as parameters, and the field
                    // names go into the text as given.
                    SqlCmd.CommandText = String.Format("select * from {0} where {1}=@where and {2}=@where2", table, where_field1, where_field2);
                    SqlCmd.Prepare();
                    SqlCmd.Parameters.AddWithValue("@where", where_value1);
                    SqlCmd.Parameters.AddWithValue("@where2", where_value2);

                    try
                    {
                        using (var sqlda = new SQLiteDataAdapter(SqlCmd))
                        {
                            sqlda.Fill(ds);
                        }
                    }
                    catch (SQLiteException)
                    {
                        throw;
                    }
                }
                SqlCon.Close();
            }
            return ds;
        }

        public DataSet GetTableSecure(string table, string where_field1, object where_value1, string where_field2, object where_value2, string where_field3, object where_value3)
        {
            DataSet ds = new DataSet();

            using (var SqlCon = new SQLiteConnection(ConnectionString))
            {
                SqlCon.Open();
                using (var SqlCmd = new SQLiteCommand(SqlCon))
                {
                    SqlCmd.CommandText = String.Format("select * from {0} where {1}=@where and {2}=@where2 and {3}=@where3", table, where_field1, where_field2, where_field3);
                    SqlCmd.Prepare();
                    SqlCmd.Parameters.AddWithValue("@where", where_value1);
                    SqlCmd.Parameters.AddWithValue("@where2", where_value2);
                    SqlCmd.Parameters.AddWithValue("@where3", where_value3);
                    try
                    {
                        using (var sqlda = new SQLiteDataAdapter(SqlCmd))
                        {
                            sqlda.Fill(ds);
                        }
                    }
                    catch (SQLiteException)
                    {
                        throw;
                    }
                }
                SqlCon.Close();
            }
            return ds;
        }

        /// <summary>
        /// Execute a query and return a DataSet
        /// </summary>
        /// <param name="Query">SQL query to execute</param>
        /// <returns>Dataset with the results of the query</returns>
        public DataSet GetTable(string Query)
        {
            DataSet ds = new DataSet();
            using (var SqlCon = new SQLiteConnection(ConnectionString))
            {
                // Fill opens the closed connection itself and closes it again afterwards, so no
                // Open call is needed here.
                using (var sqlda = new SQLiteDataAdapter(Query, SqlCon))
                {
                    sqlda.Fill(ds);
                }
                SqlCon.Close();
            }
            return ds;
        }

        public Object Get(string Query)
        {
            Object returnValue = null;
            using (var SqlCon = new SQLiteConnection(ConnectionString))
            {
                using (var SqlCmd = new SQLiteCommand())
                {
                    SqlCmd.Connection = SqlCon;
                    SqlCmd.CommandText = Query;
                    SqlCon.Open();
                    using (var SqlRead = SqlCmd.ExecuteReader())
                    {
                        if (SqlRead.Read())
                        {
                            // Only the first column of the first row is returned. With no rows the
                            // result is null. A NULL cell comes back as DBNull.Value, so callers
                            // can tell the two cases apart.
                            returnValue = SqlRead.GetValue(0);
                        }
                    }
                }
                SqlCon.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// Transforms data intro SQLsafe format
        /// </summary>
        /// <param name="sVar">the data input (Original value)</param>
        /// <returns>The SQL safe output</returns>
        public static string SqlFormatToNumeric(string sVar)
        {
            // Only the sequence "%20" is changed; "1%202" becomes "1+2". A null input throws
            // NullReferenceException.
            return sVar.Replace("%20", "+");
        }

        /// <summary>
        /// Transforms data intro SQLsafe format
        /// </summary>
        /// <param name="sSQL">the data input (Original value)</param>
        /// <returns>The SQL safe output</returns>
        public static string SqlAccessFormat(string sSQL)
        {
            string sAccessString = "";
            foreach (char sChar in sSQL.ToCharArray())
            {
                // Characters outside ASCII letters, digits and space are wrapped in underscores,
                // so "O'Brien" becomes "O_'_Brien". Non-ASCII letters such as 'é' are wrapped too.
                // Each wrapped character adds two characters to the output.
                if ((sChar >= 'A') && (sChar <= 'Z') || (sChar >= 'a') && (sChar <= 'z') || (sChar >= '0') && (sChar <= '9') || sChar == ' ')
                {
                    sAccessString = sAccessString + sChar.ToString();
                }
                else
                {
                    sAccessString = sAccessString + "_" + sChar.ToString() + "_";
                }
            }
            return sAccessString;
        }

    }
}
