/*
 * Static helpers that run schema, permission and data maintenance statements through any ADO.NET
 * DbConnection, plus string helpers for filters and XML. Most database methods share one pattern:
 * create a command on the caller's open connection, build SQL by interpolating the caller's names,
 * execute it through a reader, report failure through an errorMessage argument cleared at entry,
 * and dispose the reader in finally. ReplaceAccessConcatOp checks on every call whether the
 * connection string names an Access file, and several methods skip work or change their SQL on
 * that basis. AddOrUpdateStoredProcedure chains into GrantPermission, and ProcessFilter passes
 * text through SafeSqlLiteral and FixDateFormat.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace ZallaTra
{
    public class IsDbUtils
    {
        /// <summary>
        /// Builds "alter table {table} add {column} {type};" from the raw arguments. For example,
        /// table Orders, column Note and type nvarchar(50) give "alter table Orders add Note
        /// nvarchar(50);". Returns true when the statement runs, or false with a message on any
        /// exception.
        /// </summary>
        public static bool AddColumn(DbConnection connection, string table, string column, string type, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmdAdd = connection.CreateCommand();
                var strSql = $"alter table {table} add {column} {type};";
                cmdAdd.CommandText = strSql;
                // ExecuteReader is used although no rows are expected; the reader is kept only so
                // finally can dispose it.
                dr = cmdAdd.ExecuteReader();
                result = true;
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't add column {column} to table {table}: {ex.Message}";
                result = false;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Sends the whole script as one command text, so it has to be something the provider
        /// accepts as a single command. The failure message embeds the full script.
        /// </summary>
        public static bool ExecuteScript(DbConnection connection, string script, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmdAdd = connection.CreateCommand();
                cmdAdd.CommandText = script;
                dr = cmdAdd.ExecuteReader();
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't execute script {script}: {ex.Message}";
                result = false;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Same pattern as AddColumn, using "alter table {table} drop column {column};".
        /// </summary>
        public static bool RemoveColumn(DbConnection connection, string table, string column, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmdAdd = connection.CreateCommand();
                var strSql = $"alter table {table} drop column {column};";
                cmdAdd.CommandText = strSql;
                dr = cmdAdd.ExecuteReader();
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't drop column {column} from table {table}: {ex.Message}";
                result = false;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Existence is inferred from whether "select {column} from {table};" executes; no rows are
        /// read. Any exception gives false, including a missing table or a lack of permission, and
        /// the exception text goes into errorMessage.
        /// </summary>
        public static bool ColumnExists(DbConnection connection, string table, string column, ref string errorMessage)
        {
            var result = false;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmdAdd = connection.CreateCommand();
                var strSql = $"select {column} from {table};";
                cmdAdd.CommandText = strSql;
                dr = cmdAdd.ExecuteReader();
                result = true;
            }
            catch (Exception ex)
            {
                errorMessage = $"Column {column} in table {table} not exists: {ex.Message}";
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Reads every value of srcField from srcTable on connection1. For each value it runs an
        /// update on connection2 that sets tgtField to that value in rows of tgtTable whose
        /// srcField column already holds it. The target table therefore needs a column named
        /// srcField as well. Unlike the other methods, errorMessage here is an out parameter.
        /// </summary>
        public static bool CopyData(DbConnection connection1, string srcTable, string srcField, DbConnection connection2, string tgtTable, string tgtField, out string errorMessage)
        {
            var result = false;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmdSrc = connection1.CreateCommand();
                var sql = $"select {srcField} from {srcTable};";
                cmdSrc.CommandText = sql;
                // The reader stays open for the whole loop, so connection2 must accept commands
                // while this reader is active on connection1.
                dr = cmdSrc.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // Every value goes through ToString, so each type is written as text.
                        var value = dr[srcField].ToString();
                        // Doubling single quotes keeps the value inside its SQL literal; for
                        // example, O'Brien becomes O''Brien.
                        var escapedValue = value.Replace("'", "''");
                        sql = $"update {tgtTable} set {tgtField}='{escapedValue}' where {srcField}='{escapedValue}'";
                        var count = 0;
                        var cmd = connection2.CreateCommand();
                        try
                        {
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            count++;
                        }
                        catch (Exception ex)
                        {
                            // The first failed update ends the copy at once and returns false,
                            // leaving earlier updates applied. The outer finally still disposes
                            // the reader. The message appends the count and the source database
                            // name, separated by '|'.
                            errorMessage = $"Could not copy data from {srcTable}.{srcField} to {tgtTable}.{tgtField} - {ex.Message}|{count}|{connection1.Database}";
                            return false;
                        }
                        finally
                        {
                            if (cmd is not null)
                            {
                                cmd.Dispose();
                            }
                        }
                    }
                }
                // Also reached when the source has no rows, so an empty source table counts as a
                // successful copy.
                result = true;
            }
            catch (Exception ex)
            {
                // Catches failures of the source select itself, such as an unknown field or table;
                // result stays false.
                errorMessage = $"Could not copy data from {srcTable}.{srcField} to {tgtTable}.{tgtField}: {ex.Message} - Connection: {connection1.Database}";
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Issues DROP VIEW with the same text whether or not the connection string names an Access
        /// file. The catch keeps result true, so callers can detect a failed drop only through a
        /// non-empty errorMessage.
        /// </summary>
        public static bool DropView(DbConnection connection, string view, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmd = connection.CreateCommand();
                var strSql = string.Empty;
                if (ReplaceAccessConcatOp(connection.ConnectionString))
                {
                    strSql = $"DROP VIEW {view}";
                }
                else
                {
                    strSql = $"DROP VIEW {view}";
                }
                cmd.CommandText = strSql;
                dr = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't drop view {view}: {ex.Message}";
                result = true;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }
        /// <summary>
        /// For an Access connection string, returns false without running anything or setting a
        /// message. Otherwise runs DROP PROCEDURE; as in DropView, a failure still returns true and
        /// is reported only through errorMessage.
        /// </summary>
        public static bool DropStoredProcedure(DbConnection connection, string sp, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmd = connection.CreateCommand();
                var strSql = string.Empty;
                if (!ReplaceAccessConcatOp(connection.ConnectionString))
                {
                    strSql = $"DROP PROCEDURE {sp}";
                }
                else
                {
                    return false;
                }
                cmd.CommandText = strSql;
                dr = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't drop stored procedure {sp}: {ex.Message}";
                result = true;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns false for an Access connection string without a message. Otherwise it asks SQL
        /// Server whether OBJECT_ID finds an object of type 'P' under the given name. The name is
        /// sent as a parameter, so it may carry a schema prefix without being spliced into the SQL.
        /// </summary>
        public static bool StoredProcedureExists(DbConnection connection, string sp, ref string errorMessage)
        {
            var result = false;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmd = connection.CreateCommand();
                var strSql = string.Empty;
                if (!ReplaceAccessConcatOp(connection.ConnectionString))
                {
                    strSql = "SELECT 1 WHERE OBJECT_ID(@sp, 'P') IS NOT NULL";
                    AddParameter(cmd, "@sp", sp);
                }
                else
                {
                    return false;
                }
                cmd.CommandText = strSql;
                dr = cmd.ExecuteReader();
                // The query yields at most one row, so the first successful Read decides the
                // answer and the loop stops there.
                while (dr.Read())
                {
                    result = true;
                    if (result)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't check if stored procedure {sp} exists: {ex.Message}";
                result = false;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true when the connection string contains ".mdb" or ".accdb", the Access database
        /// file extensions. The match is case-sensitive, so ".MDB" gives false, and a null string
        /// throws.
        /// </summary>
        private static bool ReplaceAccessConcatOp(string connectionString)
        {
            if (connectionString.IndexOf(".mdb") != -1 || connectionString.IndexOf(".accdb") != -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a CREATE OR ALTER VIEW statement around the caller's SELECT text. The schema
        /// prefix is added only for non-Access connections with a non-empty schema. For example,
        /// schema dbo and view V1 give "CREATE OR ALTER VIEW dbo.V1 AS select ...".
        /// </summary>
        public static bool AddView(DbConnection connection, string schema, string viewName, string viewSql, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmd = connection.CreateCommand();
                var strSql = string.Empty;
                if (ReplaceAccessConcatOp(connection.ConnectionString))
                {
                    strSql = $"CREATE OR ALTER VIEW  {viewName} AS {viewSql}";
                }
                else
                {
                    if (String.IsNullOrEmpty(schema))
                    {
                        strSql = $"CREATE OR ALTER VIEW  {viewName} AS {viewSql}";
                    }
                    else
                    {
                        strSql = $"CREATE OR ALTER VIEW {schema}.{viewName} AS {viewSql}";
                    }
                }
                cmd.CommandText = strSql;
                dr = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't create view {viewName} with sql {viewSql}: {ex.Message}";
                result = false;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns false for an Access connection string. Otherwise it executes spSql exactly as
        /// given, so spSql must hold the complete create or alter statement, and then grants
        /// EXECUTE on spName to spRole.
        /// </summary>
        public static bool AddOrUpdateStoredProcedure(DbConnection connection, string schema, string spName, string spSql, string spRole, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmd = connection.CreateCommand();
                if (ReplaceAccessConcatOp(connection.ConnectionString))
                {
                    return false;
                }
                cmd.CommandText = spSql;
                dr = cmd.ExecuteReader();
                // The reader is closed before the grant because the grant runs a second command on
                // the same connection. Setting it to null stops finally from disposing it again.
                dr.Dispose();
                dr = null;
                // The grant's return value is not checked. It resets errorMessage, so a grant
                // failure shows up only in the message while this method still returns true.
                GrantPermission(connection, spName, spRole, ref errorMessage);
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't create procedure {spName}: {ex.Message}";
                result = false;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Concatenates "GRANT EXECUTE ON {sqlObject} TO {spRole} ;" directly from the arguments.
        /// Any failure returns false with a message suggesting a missing object or a clashing name.
        /// </summary>
        public static bool GrantPermission(DbConnection connection, string sqlObject, string spRole, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmd = connection.CreateCommand();
                // The builder is created only for its parsing. A connection string it rejects
                // throws, and that exception is reported through the catch.
                new SqlConnectionStringBuilder(connection.ConnectionString);
                cmd.CommandText = "GRANT EXECUTE ON " + sqlObject + " TO " + spRole + " ;";
                dr = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't set permission {sqlObject} to role {spRole}: {ex.Message} (unexisting procedure or user with the same name is already in use)";
                result = false;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Runs "create role {roleName}". When the role already exists, errorMessage is set but
        /// result stays true, so repeated calls with the same role succeed.
        /// </summary>
        public static bool CreateRole(DbConnection connection, string roleName, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmd = connection.CreateCommand();
                new SqlConnectionStringBuilder(connection.ConnectionString);
                cmd.CommandText = $"create role {roleName}";
                dr = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                var code = ex.HResult;
                // Either the provider HResult or SqlException number 15023 is treated as the
                // "already exists" case. Every other exception returns false.
                if (code == unchecked((int)0x80040E14) || (ex is SqlException sqlEx && sqlEx.Number == 15023))
                {
                    errorMessage = "Role \'" + roleName + "\' already exists";
                }
                else
                {
                    errorMessage = $"Couldn't drop stored procedure {roleName}: {ex.Message} (insufficient privileges)";
                    result = false;
                }
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Takes the user name from the UserID key of the connection string and passes it with the
        /// role to sys.sp_addrolemember. Both values are command parameters, not spliced SQL.
        /// </summary>
        public static bool AddRoleToCurrentUser(DbConnection connection, string roleName, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmd = connection.CreateCommand();
                var user = new SqlConnectionStringBuilder(connection.ConnectionString).UserID;
                cmd.CommandText = "sys.sp_addrolemember";
                cmd.CommandType = CommandType.StoredProcedure;
                AddParameter(cmd, "@rolename", roleName);
                AddParameter(cmd, "@membername", user);
                dr = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't add role {roleName} to current user: {ex.Message} (insufficient privileges)";
                result = false;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Same call as AddRoleToCurrentUser, but for a caller-supplied member name. The builder on
        /// the next line serves only as a parse check of the connection string.
        /// </summary>
        public static bool AddRoleToUser(DbConnection connection, string user, string roleName, ref string errorMessage)
        {
            var result = true;
            errorMessage = string.Empty;
            DbDataReader dr = null;
            try
            {
                var cmd = connection.CreateCommand();
                new SqlConnectionStringBuilder(connection.ConnectionString);
                cmd.CommandText = "sys.sp_addrolemember";
                cmd.CommandType = CommandType.StoredProcedure;
                AddParameter(cmd, "@rolename", roleName);
                AddParameter(cmd, "@membername", user);
                dr = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                errorMessage = $"Couldn't add role {roleName} to user: {ex.Message} (insufficient privileges)";
                result = false;
            }
            finally
            {
                if (dr is not null)
                {
                    dr.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Null values become DBNull.Value, which is how ADO.NET providers send SQL NULL.
        /// </summary>
        private static void AddParameter(DbCommand command, string name, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Returns an empty string when the table is null or dsName is empty. Otherwise dsName
        /// becomes the XML root element, elementName the element for each row, and each column an
        /// attribute. For example, dsName Rows, elementName Row and columns Id and Name give
        /// &lt;Rows&gt;&lt;Row Id="1" Name="A" /&gt;&lt;/Rows&gt;.
        /// </summary>
        public static String ConvertDataTableToXML(DataTable dtBuildSQL, string dsName, string elementName)
        {
            if (dtBuildSQL == null || String.IsNullOrEmpty(dsName))
                return String.Empty;

            StringWriter xmlWriter;
            StringBuilder sb;
            DataSet ds = new DataSet(dsName);
            sb = new StringBuilder();

            // The DataSet is new, so the merged table is Tables[0]. AddWithKey brings primary key
            // information along with the columns.
            ds.Merge(dtBuildSQL, true, System.Data.MissingSchemaAction.AddWithKey);

            ds.Tables[0].TableName = elementName;
            IEnumerator ienum = ds.Tables[0].Columns.GetEnumerator();
            // Mapping each column as Attribute makes WriteXml emit values as attributes instead of
            // child elements.
            while (ienum.MoveNext())
            {
                ((System.Data.DataColumn)(ienum.Current)).ColumnMapping = System.Data.MappingType.Attribute;
            }

            xmlWriter = new StringWriter(sb);
            // IgnoreSchema writes only the data, with no inline XSD.
            ds.WriteXml(xmlWriter, System.Data.XmlWriteMode.IgnoreSchema);
            return sb.ToString();
        }

        /// <summary>
        /// Truncates the text after the first semicolon found outside single-quoted literals. Quote
        /// state flips on each quote, so a doubled quote inside a literal cancels out. For example,
        /// "a = 'x;y'; drop" returns "a = 'x;y';": the semicolon inside quotes is skipped, and the
        /// one at index 9 ends the result at 10 characters.
        /// </summary>
        public static string SafeSqlLiteral(string fieldValue)
        {
            try
            {
                var quotes = 0;
                var charsPassed = 0;
                var i = 0;
                while (i < fieldValue.Length)
                {
                    var c = fieldValue[i];
                    // The count includes the current character, so the returned prefix keeps the
                    // terminating semicolon.
                    charsPassed++;
                    if (c == '\'')
                    {
                        if (quotes == 0)
                        {
                            quotes++;
                        }
                        else
                        {
                            quotes--;
                        }
                    }
                    if (c == ';')
                    {
                        if (quotes == 0)
                        {
                            var result = fieldValue.Substring(0, charsPassed);
                            return result;
                        }
                    }
                    i++;
                }
            }
            catch
            {
            }
            // Also reached for null input, because the exception from Length is swallowed and null
            // is returned.
            return fieldValue;
        }

        /// <summary>
        /// Null or empty filters are returned unchanged. Otherwise the filter is optionally
        /// truncated by SafeSqlLiteral, then optionally scanned for quoted date literals that
        /// FixDateFormat can rewrite. A failure in the date step sets errorMessage but still
        /// returns the clause as processed so far.
        /// </summary>
        public static string ProcessFilter(string filter, bool safeLiteral, bool fixDateFormat, out string errorMessage)
        {
            errorMessage = string.Empty;
            if (String.IsNullOrEmpty(filter))
            {
                return filter;
            }
            var filterClause = (safeLiteral ? SafeSqlLiteral(filter) : filter);
            if (fixDateFormat)
            {
                try
                {
                    // Splitting on comparison operators leaves each right-hand side as its own
                    // piece, including whatever follows it. For example, "d >= '2020-1-2 10.5.0'"
                    // gives "d" and "'2020-1-2 10.5.0'". A piece such as "'2020-1-2' and x" keeps
                    // the trailing text, so its exact parse fails and it stays unchanged.
                    var filterFields = filterClause.ToLower().Split(new string[] { " >= ", " <= ", " > ", " < ", " = ", " >", " <", " =", ">=", "<=" }, System.StringSplitOptions.RemoveEmptyEntries);
                    var fieldPart = string.Empty;
                    for (var i = 0; i < filterFields.Length; i++)
                    {
                        // The split runs on lower-cased text but replacement happens in the
                        // original clause. Digits and separators are the same in both, so date
                        // text still matches.
                        fieldPart = filterFields[i].Trim();
                        if (fieldPart.StartsWith("\'"))
                        {
                            var part = fieldPart.Replace("\'", "");
                            if (!String.IsNullOrEmpty(part))
                            {
                                if (Char.IsDigit(part[0]))
                                {
                                    var newOne = String.Empty;
                                    var res = FixDateFormat(part, ref newOne);
                                    if (res)
                                    {
                                        // Replace changes every occurrence of the old text in the
                                        // clause, not only the one found here. In the example
                                        // above, the clause becomes "d >= '2020-1-2 10:5:0'".
                                        filterClause = filterClause.Replace(part, newOne);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorMessage = "Could not fix date format filter: " + filter + " " + ex.Message;
                }
            }
            return filterClause;
        }

        /// <summary>
        /// Tries up to three exact parses against "yyyy-M-d H:m:s" in the invariant culture. If the
        /// text already parses, it returns false and leaves newDate alone. Otherwise it replaces
        /// dots with colons and tries again, then replaces dashes with slashes and tries once more.
        /// It returns true only when a rewritten form parses, in which case newDate holds that
        /// form.
        /// </summary>
        public static bool FixDateFormat(string date, ref string newDate)
        {
            var result = false;
            var dateFormat = "yyyy-M-d H:m:s";
            try
            {
                var check = DateTime.ParseExact(date, dateFormat, System.Globalization.CultureInfo.InvariantCulture);
                // False here means no rewrite is needed, not that the text is invalid.
                return false;
            }
            catch
            {
            }
            // For example, "2020-1-2 10.5.0" becomes "2020-1-2 10:5:0", which matches the format,
            // so the method returns true.
            newDate = date.Replace(".", ":");
            try
            {
                var check = DateTime.ParseExact(newDate, dateFormat, System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            catch
            {
            }

            // This step builds on the colon-substituted text. If this last parse fails, newDate is
            // left modified but the method returns false.
            newDate = newDate.Replace("-", "/");
            try
            {
                var check = DateTime.ParseExact(newDate, dateFormat, System.Globalization.CultureInfo.InvariantCulture);
                result = true;
            }
            catch
            {
                return false;
            }
            return result;
        }

        public static bool IsWindows()
        {
            return true;
        }
    }
}
