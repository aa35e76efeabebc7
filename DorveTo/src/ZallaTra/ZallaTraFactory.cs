using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;


namespace ZallaTra
{
    /// <summary>
    /// Creates data access layer components for the needed
    /// database engine and syntax (Sql or MsAccess).
    /// </summary>
    public class ZallaTraFactory
    {
        #region DbEngine

        /// <summary>
        /// OLE DB - OLE DB Provider
        /// Sql - Microsoft SQL Server Database Engine
        /// ODBC - ODBC Driver
        /// </summary>
        public enum DbEngine { OleDb = 0, Sql = 1, Odbc = 2 };

        /// <summary>
        /// This is process-wide and defaults to OleDb until Initialize is called. Every method
        /// below switches on it and casts to that engine's types, so objects must be used under the
        /// engine they were created with.
        /// </summary>
        static DbEngine currentEngine = DbEngine.OleDb;

        /// <summary>
        /// Initialize with a valid DbEngine, for example DbEngine.Sql
        /// </summary>
        /// <param name="engine">value from the enum DbEngine</param>
        public static void Initialize(DbEngine engine)
        {
            currentEngine = engine;
        }

        /// <summary>
        /// Initialize with the string representation of the DbEngine, for example "Sql"
        /// </summary>
        /// <param name="engine">string representation of the enum DbEngine</param>
        public static void Initialize(string engine)
        {
            engine = engine.Trim();

            // These are case-sensitive substring tests in a fixed order, so the first match wins
            // when the text contains both. A null engine throws at Trim above.
            if (engine.IndexOf(StringResources.LookupString(26056)) != -1)
            {
                currentEngine = DbEngine.Sql;
                return;
            }

            if (engine.IndexOf(StringResources.LookupString(26074)) != -1)
            {
                currentEngine = DbEngine.Odbc;
                return;
            }

            // Text matching neither check, including an empty string, selects OleDb.
            currentEngine = DbEngine.OleDb;
        }


        #endregion


        #region SqlSyntax

        /// <summary>
        /// Sql = Microsoft SQL server syntax
        /// MsAccess = Microsoft Access Sql
        /// </summary>
        public enum SqlSyntax { Sql = 0, MsAccess = 1, SqlServer = Sql };

        /// <summary>
        /// Syntax is set independently of the engine, so each must be initialized.
        /// </summary>
        static SqlSyntax currentSyntax = SqlSyntax.MsAccess;

        /// <summary>
        /// Ms Sql Server or MsAccess syntax if MsAccess Sql syntax is being used
        /// </summary>
        public static SqlSyntax Syntax { get { return currentSyntax; } }

        /// <summary>
        /// Initialize with a valid SqlSyntax, for example SqlSyntax.Sql
        /// </summary>
        /// <param name="syntax">value from the enum SqlSyntax</param>
        public static void InitializeSyntax(SqlSyntax syntax)
        {
            currentSyntax = syntax;
        }

        /// <summary>
        /// Initialize with the string representation of the SqlSyntax, for example "Sql"
        /// </summary>
        /// <param name="syntax">string representation of the enum SqlSyntax</param>
        public static void InitializeSyntax(string syntax)
        {
            syntax = syntax.Trim();

            // The first match wins when the text contains both substrings.
            if (syntax.IndexOf(StringResources.LookupString(25879)) != -1)
            {
                currentSyntax = SqlSyntax.Sql;
                return;
            }

            if (syntax.IndexOf(StringResources.LookupString(27270)) != -1)
            {
                currentSyntax = SqlSyntax.MsAccess;
                return;
            }

            // Unrecognised text, including an empty string, selects Sql. This differs from the
            // MsAccess default used before any initialization.
            currentSyntax = SqlSyntax.Sql;
        }


        /// <summary>
        /// Conversion applies only to Sql syntax. Any other syntax gets the trimmed type back
        /// unchanged, and a null type throws.
        /// </summary>
        static string ConvertSqlType(SqlSyntax syntax, string type)
        {
            type = type.Trim();

            if (syntax == SqlSyntax.Sql)
            {
                // The checks run in order and at most one rule applies. Replace changes every
                // occurrence of the matched substring.
                if (type.IndexOf(StringResources.LookupString(20700)) != -1) return type.Replace(StringResources.LookupString(20700), StringResources.LookupString(20520));
                if (type.IndexOf(StringResources.LookupString(20490)) != -1) return type.Replace(StringResources.LookupString(20490), StringResources.LookupString(20481));
                if (type.IndexOf(StringResources.LookupString(20511)) != -1) return type.Replace(StringResources.LookupString(20511), StringResources.LookupString(20500));
                if (type.IndexOf(StringResources.LookupString(20584)) != -1) return type.Replace(StringResources.LookupString(20584), StringResources.LookupString(20591));
                if (type.IndexOf(StringResources.LookupString(20500)) != -1) return type.Replace(StringResources.LookupString(20500), StringResources.LookupString(20500));
                if (type.IndexOf(StringResources.LookupString(20580)) != -1) return type.Replace(StringResources.LookupString(20580), StringResources.LookupString(20594));
            }

            return type;
        }


        #endregion


        /// <summary>
        /// Remove Microsoft Jet 4.0 Provider strings from connection string
        /// since they are not valid for SqlConnection objects.
        /// </summary>
        public static string StripProviderFromConnectionString(string connectionString)
        {
            // Every match is removed regardless of case, and the rest of the string is kept as
            // given. A null connectionString throws.
            return Regex.Replace(connectionString, StringResources.LookupString(27259), "", RegexOptions.IgnoreCase);
        }


        /// <summary>
        /// Remove Microsoft Jet 4.0 Provider strings from connection string
        /// since they are not valid for SqlConnection objects.
        /// </summary>
        public static void StripProviderFromSqlConnection(SqlConnection connection)
        {
            // Only a closed connection is rewritten, because SqlConnection rejects a change to
            // ConnectionString while it is open. A null connection is ignored.
            if (connection != null && connection.State == ConnectionState.Closed)
            {
                string newCs = ZallaTraFactory.StripProviderFromConnectionString(connection.ConnectionString);
                if (newCs != connection.ConnectionString)
                {
                    connection.ConnectionString = newCs;
                }
            }
        }


        #region Create Data Access Provider Objects

        /// <summary>
        /// Returns a new DbConnection-derived object that matches the DbEngine.
        /// </summary>
        public static DbConnection CreateConnection(string connectionString)
        {
            switch (currentEngine)
            {
                case DbEngine.Sql:
                    // The provider part is stripped first, since SqlConnection throws on keywords
                    // it does not support.
                    connectionString = ZallaTraFactory.StripProviderFromConnectionString(connectionString);
                    return new SqlConnection(connectionString);

                case DbEngine.OleDb:
                    return new OleDbConnection(connectionString);

                // Any value outside the enum also falls through to ODBC.
                case DbEngine.Odbc:
                default:
                    return new OdbcConnection(connectionString);
            }
        }


        /// <summary>
        /// Returns a new DbCommand-derived object that matches the DbEngine
        /// with the Connection already set.
        /// </summary>
        public static DbCommand CreateCommand(DbConnection connection)
        {
            switch (currentEngine)
            {
                case DbEngine.Sql:
                    // When the engine is Sql, the connection must be a SqlConnection, because the
                    // cast gives null otherwise. Stripping here also covers connections not made
                    // through CreateConnection.
                    SqlConnection sqlConnection = connection as SqlConnection;
                    ZallaTraFactory.StripProviderFromSqlConnection(sqlConnection);
                    return sqlConnection.CreateCommand();

                case DbEngine.OleDb:
                    return (connection as OleDbConnection).CreateCommand();

                case DbEngine.Odbc:
                default:
                    return (connection as OdbcConnection).CreateCommand();
            }
        }


        /// <summary>
        /// Execute command object, return an instance of DbDataReader
        /// </summary>
        public static DbDataReader ExecuteReader(DbCommand command)
        {
            switch (currentEngine)
            {
                case DbEngine.Sql:
                    SqlCommand sqlCommand = command as SqlCommand;
                    ZallaTraFactory.StripProviderFromSqlConnection(sqlCommand.Connection);                    
                    // Unlike ExecuteNonQuery and ExecuteScalar, this opens a closed connection.
                    // The connection stays open after the reader is closed, so the caller must
                    // close it.
                    if (sqlCommand.Connection.State == ConnectionState.Closed)
                    {
                        sqlCommand.Connection.Open();
                    }
                    return sqlCommand.ExecuteReader();

                case DbEngine.OleDb:
                    OleDbCommand oleDbCommand = command as OleDbCommand;
                    if (oleDbCommand.Connection.State == ConnectionState.Closed)
                    {
                        oleDbCommand.Connection.Open();
                    }
                    return oleDbCommand.ExecuteReader();

                case DbEngine.Odbc:
                default:
                    OdbcCommand odbcCommand = command as OdbcCommand;
                    if (odbcCommand.Connection.State == ConnectionState.Closed)
                    {
                        odbcCommand.Connection.Open();
                    }
                    return odbcCommand.ExecuteReader();
            }
        }


        /// <summary>
        /// Execute an INSERT, UPDATE, or DELETE statement and return the row count
        /// without expecting a return resultset.
        /// </summary>
        public static int ExecuteNonQuery(DbCommand command)
        {
            // The connection must already be open; only ExecuteReader opens it.
            switch (currentEngine)
            {
                case DbEngine.Sql:
                    SqlCommand sqlCommand = command as SqlCommand;
                    ZallaTraFactory.StripProviderFromSqlConnection(sqlCommand.Connection);
                    return sqlCommand.ExecuteNonQuery();

                case DbEngine.OleDb:
                    return (command as OleDbCommand).ExecuteNonQuery();

                case DbEngine.Odbc:
                default:
                    return (command as OdbcCommand).ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Execute the command and return the first column of the first row.
        /// If more columns or rows are returned, they are ignored.
        /// </summary>
        public static object ExecuteScalar(DbCommand command)
        {
            // The connection must already be open; only ExecuteReader opens it.
            switch (currentEngine)
            {
                case DbEngine.Sql:
                    SqlCommand sqlCommand = command as SqlCommand;
                    ZallaTraFactory.StripProviderFromSqlConnection(sqlCommand.Connection);
                    return sqlCommand.ExecuteScalar();

                case DbEngine.OleDb:
                    return (command as OleDbCommand).ExecuteScalar();

                case DbEngine.Odbc:
                default:
                    return (command as OdbcCommand).ExecuteScalar();
            }
        }


        /// <summary>
        /// Returns a new DbDataAdapter-derived object that matches the DbEngine
        /// </summary>
        public static DbDataAdapter CreateDataAdapter()
        {
            // No command is set on the adapter, so the caller must supply SelectCommand before
            // filling.
            switch (currentEngine)
            {
                case DbEngine.Sql:
                    return new SqlDataAdapter();

                case DbEngine.OleDb:
                    return new OleDbDataAdapter();

                case DbEngine.Odbc:
                default:
                    return new OdbcDataAdapter();
            }
        }


        /// <summary>
        /// Returns a new DbDataAdapter-derived object that matches the DbEngine.
        /// </summary>
        public static DbDataAdapter CreateDataAdapter(string command, string connectionString)
        {
            switch (currentEngine)
            {
                case DbEngine.Sql:
                    connectionString = ZallaTraFactory.StripProviderFromConnectionString(connectionString);
                    return new SqlDataAdapter(command, connectionString);

                case DbEngine.OleDb:
                    return new OleDbDataAdapter(command, connectionString);

                case DbEngine.Odbc:
                default:
                    return new OdbcDataAdapter(command, connectionString);
            }
        }


        /// <summary>
        /// Returns a new DbCommandBuilder-derived object that matches the DbEngine.
        /// Create the CommandBuilder BEFORE inserting/updating/deleting rows
        /// of a DataTable in a DataSet!!
        /// </summary>
        public static DbCommandBuilder CreateCommandBuilder(DbDataAdapter dataAdapter)
        {
            switch (currentEngine)
            {
                case DbEngine.Sql:
                    SqlDataAdapter sqlDataAdapter = dataAdapter as SqlDataAdapter;
                    // An adapter built without a SelectCommand or connection is still accepted;
                    // only the stripping is skipped.
                    if (sqlDataAdapter.SelectCommand != null && sqlDataAdapter.SelectCommand.Connection != null)
                    {
                        ZallaTraFactory.StripProviderFromSqlConnection(sqlDataAdapter.SelectCommand.Connection);
                    }                   
                    return new SqlCommandBuilder(sqlDataAdapter);

                case DbEngine.OleDb:
                    // A direct cast throws InvalidCastException when the adapter does not match
                    // the engine.
                    return new OleDbCommandBuilder((OleDbDataAdapter)dataAdapter);

                case DbEngine.Odbc:
                default:
                    return new OdbcCommandBuilder((OdbcDataAdapter)dataAdapter);
            }
        }

        #endregion


        /// <summary>
        /// Adds primary keys to an existing table with the given columns.
        /// </summary>
        public static bool AddPrimaryKeys(DbConnection connection, string table, string[] columns, out string errorMessage)
        {
            errorMessage = string.Empty;

            if(currentEngine == DbEngine.Sql)
            {
                SqlConnection sqlConnection = connection as SqlConnection;
                ZallaTraFactory.StripProviderFromSqlConnection(sqlConnection);
            }
            
            // CreateCommand runs outside the try, so its exceptions propagate instead of being
            // returned in errorMessage.
            DbCommand command = ZallaTraFactory.CreateCommand(connection);

            // The columns are appended as given, in array order, with the 20793 text placed before
            // every column except the first. For {"A","B"} this gives A, the separator, then B. An
            // empty array leaves only the opening and closing text, and a null array throws.
            StringBuilder cmdText = new StringBuilder(string.Format(StringResources.LookupString(20874), table));

            int colIndex = 0;
            string[] cols = columns;

            int colCount = 0;

            while (colIndex < cols.Length)
            {
                string col = cols[colIndex];
                if (colCount > 0)
                    cmdText.Append(StringResources.LookupString(20793));
                cmdText.Append(col);
                colIndex++;
                colCount++;
            }

            cmdText.Append(StringResources.LookupString(23415));

            command.CommandText = cmdText.ToString();

            bool result = false;

            try
            {
                // This calls the command directly rather than ZallaTraFactory.ExecuteNonQuery, so
                // the connection must already be open. Any failure is returned as false with the
                // exception text.
                command.ExecuteNonQuery();
                result = true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.ToString();
            }

            return result;
        }


        /// <summary>
        /// Adds a column with no constraint to an existing table
        /// </summary>
        public static bool AddColumn(DbConnection connection, string table, string column, string type, string defaultValue, out string errorMessage)
        {
            // This passes an empty constraint and then allowNull false.
            return ZallaTraFactory.AddColumn(connection, table, column, type, defaultValue, string.Empty, out errorMessage);
        }



        /// <summary>
        /// Adds a column with a NOT NULL constraint to an existing table
        /// </summary>
        public static bool AddColumn(DbConnection connection, string table, string column, string type, string defaultValue, string constraint, out string errorMessage)
        {
            return ZallaTraFactory.AddColumn(connection, table, column, type, defaultValue, constraint, false, out errorMessage);
        }


        /// <summary>
        /// Adds a column to a table with the given parameters
        /// </summary>
        public static bool AddColumn(DbConnection connection, string table, string column, string type, string defaultValue, string constraint, bool allowNull, out string errorMessage)
        {
            DbDataReader reader = null;
            bool result = false;
            errorMessage = string.Empty;
            string sqlCommand = string.Empty;

            try
            {
                if (currentEngine == DbEngine.Sql)
                {
                    SqlConnection sqlConnection = connection as SqlConnection;
                    ZallaTraFactory.StripProviderFromSqlConnection(sqlConnection);
                }
                
                DbCommand command = ZallaTraFactory.CreateCommand(connection);

                // Non-Access syntax converts the type and can set the default in one statement.
                // Access passes the type as given and sets the default afterwards.
                if (currentSyntax != SqlSyntax.MsAccess)
                {
                    type = ZallaTraFactory.ConvertSqlType(currentSyntax, type);
                    // A default is put into the statement only when it is non-blank and allowNull
                    // is false; otherwise the plain form is used. A null defaultValue throws here
                    // and is reported through errorMessage.
                    if (defaultValue.Trim().Length == 0 || allowNull)
                    {
                        sqlCommand = string.Format(StringResources.LookupString(22836), table, column, type);
                    }
                    else
                    {
                        sqlCommand = string.Format(StringResources.LookupString(22860), new object[] { table, column, type, defaultValue });
                    }
                }
                else
                {
                    sqlCommand = string.Format(StringResources.LookupString(24213), table, column, type);
                }

                command.CommandText = sqlCommand;
                try
                {
                    // Running through ExecuteReader opens a closed connection. The reader is
                    // closed at once, even when execution throws.
                    reader = ZallaTraFactory.ExecuteReader(command);
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }

                // Access syntax sets the default in a second statement, and only when the default
                // is non-blank; allowNull plays no part here. If this statement fails, the column
                // already exists but the method still returns false.
                if (currentSyntax == SqlSyntax.MsAccess)
                {
                    if (defaultValue.Trim().Length > 0)
                    {
                        sqlCommand = string.Format(StringResources.LookupString(24310), table, column, defaultValue);

                        command.CommandText = sqlCommand;
                        try
                        {
                            reader = ZallaTraFactory.ExecuteReader(command);
                        }
                        finally
                        {
                            if (reader != null)
                            {
                                reader.Close();
                            }
                        }
                    }
                }

                result = true;
            }
            catch (Exception ex)
            {
                // The message carries the last statement attempted. That statement is empty if the
                // failure came before one was built.
                errorMessage = string.Format(StringResources.LookupString(24287), ex.ToString(), sqlCommand);
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Deletes all data from the specifiec table
        /// </summary>
        public static bool TruncateTable(DbConnection connection, string tableName, out string errorMessage)
        {
            errorMessage = string.Empty;
            bool result = false;

            if(currentEngine == DbEngine.Sql)
            {
                SqlConnection sqlConnection = connection as SqlConnection;
                ZallaTraFactory.StripProviderFromSqlConnection(sqlConnection);
            }
            
            DbCommand command = ZallaTraFactory.CreateCommand(connection);
            command.CommandText = string.Format(StringResources.LookupString(24459), tableName);
            try
            {
                // The connection must already be open, since nothing here opens it. Exceptions
                // from CreateCommand above are not caught.
                command.ExecuteNonQuery();
                result = true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.ToString();
            }

            return result;
        }
    }
}
