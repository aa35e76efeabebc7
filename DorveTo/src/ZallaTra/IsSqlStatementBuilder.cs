/*
 * Collects column/value entries and condition entries, then renders them as SQL INSERT, UPDATE and
 * DELETE text or as a bare condition string. AddEntry fills the data list, which feeds the INSERT
 * columns and the UPDATE SET list. AddWhereEntry fills the condition list, which feeds UPDATE,
 * DELETE and GetWhereClause. Both add methods double single quotes and quietly drop entries they
 * skip or fail on. Nothing in the class removes entries, so each Get method renders every entry
 * added so far, in insertion order.
 */
using System.Collections;
using System.Text;

namespace ZallaTra
{
    public class IsSqlStatementBuilder
    {
        /// <summary>
        /// Compared only against SqlServer, which decides whether NVarChar values are written as
        /// N'...' literals; any other syntax gets plain quotes.
        /// </summary>
        private ZallaTraFactory.SqlSyntax sqlSyntax;
        /// <summary>
        /// When non-empty, AddEntry drops any value in which emIndexOfExact finds this text; the
        /// empty default turns that filter off.
        /// </summary>
        private string m_sStringToIgnore = string.Empty;
        /// <summary>
        /// Condition entries in insertion order, rendered by GetUpdateSql, GetDeleteSql and
        /// GetWhereClause but not by GetInsertSql.
        /// </summary>
        private ArrayList m_arWhereSqlStatementBuilderEntry = new ArrayList(10);
        /// <summary>
        /// Column/value entries in insertion order; GetInsertSql walks this list twice, once for
        /// names and once for values, so the two lists stay aligned by index.
        /// </summary>
        private ArrayList m_arDataStatementBuilderEntry = new ArrayList(10);

        /// <summary>
        /// In the builders below only SqlNVarChar and SqlNull change the output; every other type
        /// is rendered as a plain quoted literal.
        /// </summary>
        public enum SqlType : int
        {
            SqlInt = 0,
            SqlNVarChar = 1,
            SqlBit = 2,
            SqlDate = 3,
            SqlNull = 4
        }

        /// <summary>
        /// One column or condition; data entries use FieldName, Value and SqlType2, and condition
        /// entries also use both operators.
        /// </summary>
        internal class FieldEntry
        {
            public string FieldName;
            public string Value;
            /// <summary>
            /// Written between this condition and the next one; the last condition's operator is
            /// never output, and data entries leave it null.
            /// </summary>
            public string SqlOperator;
            public SqlType SqlType2;
            /// <summary>
            /// Placed directly between field name and value, so "=" gives output like Name='x' or
            /// Name= 'x' depending on the builder.
            /// </summary>
            public string ComparisonOperator = "=";
        }

        public IsSqlStatementBuilder(ZallaTraFactory.SqlSyntax sqlSyntax)
        {
            this.sqlSyntax = sqlSyntax;
        }

        /// <summary>
        /// set/get the property value.
        /// </summary>
        public string DoNotSet
        {
            get
            {
                return m_sStringToIgnore;
            }
            set
            {
                m_sStringToIgnore = value;
            }
        }

        public void AddEntry(string fld, string val, SqlType sqlType, bool skipEmptyValue)
        {
            // A maxLength of -1 disables truncation.
            this.AddEntry(fld, val, sqlType, skipEmptyValue, -1);
        }

        public void AddEntry(string fld, string val, SqlType sqlType, bool skipEmptyValue, int maxLength)
        {

            //FAIL SAFE  3.5
            try
            {
                // Any exception inside this try is caught and discarded, so the call then adds
                // nothing and the caller is not told.
                FieldEntry ent;

                // A null value always adds nothing, whatever skipEmptyValue says.
                if (val == null)
                {
                    return;
                }

                //FAIL SAFE 3.5  - Protection
                if (m_sStringToIgnore.emIsNullOrEmpty() == false)
                {
                    // Filtering happens before quote doubling, so it matches against the caller's
                    // raw text.
                    if (val.emIndexOfExact(this.DoNotSet) >= 0)
                    {
                        return;
                    }
                }

                if (skipEmptyValue)
                {
                    // Whitespace-only values count as empty here, since the test uses the trimmed
                    // length.
                    if (val.emLenghtTrim() == 0)
                    {
                        return;
                    }
                }

                //'value' is to be done verbatim.
                if (string.Compare(val, StringResources.LookupString(40813), true) == 0)
                {
                    // A value equal to the looked-up resource string, ignoring case, is stored
                    // exactly as given: no truncation and no quote doubling.
                    ent = new FieldEntry();
                    ent.SqlType2 = sqlType;
                    ent.Value = val;
                    ent.FieldName = fld;

                    m_arDataStatementBuilderEntry.Add(ent);

                }
                else
                {
                    //look for max length restrictions in nvarchar
                    if (maxLength != -1 && sqlType == SqlType.SqlNVarChar && val.emLenghtTrim() > maxLength)
                    {
                        // Only NVarChar values are cut; with maxLength 5, "abcdefgh" becomes
                        // "abcde". The cut happens before quote doubling, so the stored value can
                        // end up longer than maxLength.
                        val = val.Substring(0, maxLength);
                    }

                    ent = new FieldEntry();
                    ent.SqlType2 = sqlType;
                    // Doubling quotes, as in O'Brien to O''Brien, lets every renderer wrap the
                    // value in single quotes and keep the apostrophe as part of the value.
                    ent.Value = val.emReplace("'", "''");
                    ent.FieldName = fld;

                    m_arDataStatementBuilderEntry.Add(ent);
                }


            }
            catch
            {
            }
        }

        public void AddWhereEntry(string fld, string val, string sqlOperator, SqlType sqlType, string comparisonOperator)
        {
            // Defaults skipEmptyVal to true.
            this.AddWhereEntry(fld, val, sqlOperator, sqlType, true, comparisonOperator);
        }

        public void AddWhereEntry(string fld, string val, string sqlOperator, SqlType sqlType)
        {
            // Defaults skipEmptyVal to true and the comparison to "=".
            this.AddWhereEntry(fld, val, sqlOperator, sqlType, true, "=");
        }

        public void AddWhereEntry(string fld, string val, string sqlOperator, SqlType sqlType, bool skipEmptyVal, string comparisonOperator)
        {

            //FAIL SAFE  3.5
            try
            {
                // Unlike AddEntry, emptiness here is tested with emIsNullOrEmpty instead of a
                // trimmed length, and only when skipEmptyVal is true.
                if (val.emIsNullOrEmpty() == true && skipEmptyVal == true)
                {
                    return;
                }

                FieldEntry ent = new FieldEntry();
                // Quotes are doubled as in AddEntry, but no length limit applies to conditions.
                ent.Value = val.emReplace("'", "''");
                ent.SqlType2 = sqlType;
                ent.ComparisonOperator = comparisonOperator;
                ent.FieldName = fld;
                ent.SqlOperator = sqlOperator;

                m_arWhereSqlStatementBuilderEntry.Add(ent);
            }
            catch
            {
            }
        }

        public string GetInsertSql(string table)
        {
            StringBuilder sbD = new StringBuilder();
            // Despite its name this counts data entries; conditions play no part in an INSERT.
            int iWhereEntries = m_arDataStatementBuilderEntry.Count;
            int cnt;

            // The table name is followed by a looked-up resource string, then the comma-separated
            // column names and ") ".
            sbD.emAppend("").emAppend(table).emAppend(StringResources.LookupString(40273));

            //build the fields to insert into
            for (cnt = 0; cnt < iWhereEntries; cnt++)
            {
                FieldEntry x = (FieldEntry)m_arDataStatementBuilderEntry[cnt];
                sbD.emAppend(x.FieldName);

                // The separator is skipped after the last entry so the list has no trailing comma.
                if (cnt != iWhereEntries - 1)
                {
                    sbD.emAppend(" , ");
                }
            }

            sbD.emAppend(") ");

            sbD.emAppend("VALUES (");

            int j;

            for (j = 0; j < iWhereEntries; j++)
            {
                FieldEntry w = (FieldEntry)m_arDataStatementBuilderEntry[j];

                // Under SqlServer, Name "Bob" as NVarChar and Age "5" as SqlInt give "Name , Age)
                // VALUES (N'Bob' , '5') ". Here SqlNull and the verbatim value are quoted like any
                // other type.
                if (w.SqlType2 == SqlType.SqlNVarChar)
                {
                    if (this.sqlSyntax == ZallaTraFactory.SqlSyntax.SqlServer)
                    {
                        sbD.emAppend("N'").emAppend(w.Value).emAppend("'");
                    }
                    else
                    {
                        sbD.emAppend("'").emAppend(w.Value).emAppend("'");
                    }
                }
                else
                {
                    sbD.emAppend("'").emAppend(w.Value).emAppend("'");
                }

                if (j != iWhereEntries - 1)
                {
                    sbD.emAppend(" , ");
                }
            }

            sbD.emAppend(") ");

            // With no data entries both the column list and the value list come out empty.
            return sbD.ToString();
        }

        public string GetUpdateSql(string table)
        {
            StringBuilder sbD = new StringBuilder();

            FieldEntry z;
            int arDataEntriesLen = m_arDataStatementBuilderEntry.Count;
            FieldEntry x;
            int cnt;

            sbD.emAppend("UPDATE ").emAppend(table).emAppend(" SET ");

            //build the dataset
            for (cnt = 0; cnt < arDataEntriesLen; cnt++)
            {
                x = (FieldEntry)m_arDataStatementBuilderEntry[cnt];
                sbD.emAppend(x.FieldName);

                if (x.SqlType2 == SqlType.SqlNVarChar)
                {
                    if (this.sqlSyntax == ZallaTraFactory.SqlSyntax.SqlServer)
                    {
                        sbD.emAppend("= N'").emAppend(x.Value).emAppend("'");
                    }
                    else
                    {
                        sbD.emAppend("= '").emAppend(x.Value).emAppend("'");

                    }
                }
                else
                {
                    // Only in UPDATE does SqlNull differ: a looked-up resource string is written
                    // and the value follows it unquoted, with no "=" added here.
                    if (x.SqlType2 == SqlType.SqlNull)
                    {
                        sbD.emAppend(StringResources.LookupString(34593)).emAppend(x.Value);
                    }
                    else
                    {
                        sbD.emAppend("= '").emAppend(x.Value).emAppend("'");
                    }

                }

                if (cnt != arDataEntriesLen - 1)
                {
                    sbD.emAppend(" , ");
                }
            }

            // The counter is reused for the condition list once the SET list is done.
            arDataEntriesLen = m_arWhereSqlStatementBuilderEntry.Count;

            // With no conditions no WHERE is written, and the statement applies to every row of
            // the table.
            if (arDataEntriesLen > 0)
            {
                sbD.emAppend(" WHERE ");
            }

            for (cnt = 0; cnt < arDataEntriesLen; cnt++)
            {
                z = (FieldEntry)m_arWhereSqlStatementBuilderEntry[cnt];

                if (z.SqlType2 == SqlType.SqlNVarChar)
                {
                    if (this.sqlSyntax == ZallaTraFactory.SqlSyntax.SqlServer)
                    {
                        // Note the space after the operator, giving output like Name= N'Bob'.
                        sbD.emAppend(z.FieldName).emAppend(z.ComparisonOperator).emAppend(" N'").emAppend(z.Value).emAppend("'");

                    }
                    else
                    {
                        sbD.emAppend(z.FieldName).emAppend(z.ComparisonOperator).emAppend(" '").emAppend(z.Value).emAppend("'");
                    }
                }
                else
                {
                    sbD.emAppend(z.FieldName).emAppend(z.ComparisonOperator).emAppend(" '").emAppend(z.Value).emAppend("'");
                }

                // Each condition's SqlOperator joins it to the next one. With a='1' using AND and
                // b='2' using OR, the output is "a= '1' AND b= '2'" and the OR is dropped.
                if (cnt != arDataEntriesLen - 1)
                {
                    sbD.emAppend(" ");
                    sbD.emAppend(z.SqlOperator);
                    sbD.emAppend(" ");
                }
            }

            return sbD.ToString();
        }

        public string GetDeleteSql(string table)
        {
            StringBuilder sbD = new StringBuilder();
            FieldEntry z;
            int iWhereEntry;
            int cnt;

            // The trailing space plus " WHERE " leaves two spaces before WHERE, which SQL ignores.
            sbD.emAppend("DELETE FROM ").emAppend(table).emAppend(" ");
            iWhereEntry = m_arWhereSqlStatementBuilderEntry.Count;

            // As in GetUpdateSql, no conditions means no WHERE and every row of the table is
            // targeted.
            if (iWhereEntry > 0)
            {
                sbD.emAppend(" WHERE ");
            }

            for (cnt = 0; cnt < iWhereEntry; cnt++)
            {
                z = (FieldEntry)m_arWhereSqlStatementBuilderEntry[cnt];
                sbD.emAppend(z.FieldName).emAppend(z.ComparisonOperator);

                if (z.SqlType2 == SqlType.SqlNVarChar)
                {
                    if (this.sqlSyntax == ZallaTraFactory.SqlSyntax.SqlServer)
                    {
                        // Each literal here ends with a space, so joined conditions read like
                        // Name=N'Bob'  AND Age='5' .
                        sbD.emAppend("N'").emAppend(z.Value).emAppend("' ");
                    }
                    else
                    {
                        sbD.emAppend("'").emAppend(z.Value).emAppend("' ");

                    }
                }
                else
                {
                    sbD.emAppend("'").emAppend(z.Value).emAppend("' ");
                }

                if (cnt != iWhereEntry - 1)
                {
                    sbD.emAppend(" ");
                    sbD.emAppend(z.SqlOperator);
                    sbD.emAppend(" ");
                }
            }

            return sbD.ToString();
        }

        /// <summary>
        /// return the 'Where' clause. If no where clauses exists, it returns an empty string.
        /// </summary>
        /// <returns></returns>
        public string GetWhereClause()
        {
            int iWhereEntry;
            int cnt;
            FieldEntry z;
            StringBuilder sbD = new StringBuilder();

            // No WHERE keyword is added here, so the caller must prepend it. Two conditions give
            // text like a='1' AND b='2', and an empty list gives an empty string.
            iWhereEntry = m_arWhereSqlStatementBuilderEntry.Count;

            for (cnt = 0; cnt < iWhereEntry; cnt++)
            {
                z = (FieldEntry)m_arWhereSqlStatementBuilderEntry[cnt];

                sbD.emAppend(z.FieldName);
                sbD.emAppend(z.ComparisonOperator);

                if (z.SqlType2 == SqlType.SqlNVarChar)
                {
                    if (this.sqlSyntax == ZallaTraFactory.SqlSyntax.SqlServer)
                    {
                        sbD.emAppend("N'").emAppend(z.Value).emAppend("'");
                    }
                    else
                    {
                        sbD.emAppend("'").emAppend(z.Value).emAppend("'");

                    }
                }
                else
                {
                    sbD.emAppend("'").emAppend(z.Value).emAppend("'");

                }

                if (cnt != iWhereEntry - 1)
                {
                    sbD.emAppend(" ");
                    sbD.emAppend(z.SqlOperator);
                    sbD.emAppend(" ");
                }
            }

            return sbD.ToString();
        }
    }
}
