/*
 * Checks that IsSqlStatementBuilder turns added column entries and where entries into UPDATE,
 * DELETE, INSERT and WHERE text for each syntax. The checks cover escaping, skipping and cutting
 * of values, and exact spacing. A last test covers the error path of
 * IsDbUtils.StoredProcedureExists.
 */
using ZallaTra;
using Xunit;
using SqlType = ZallaTra.IsSqlStatementBuilder.SqlType;

public class DatabaseTests
{
    static IsSqlStatementBuilder Builder(ZallaTraFactory.SqlSyntax syntax)
    {
        var builder = new IsSqlStatementBuilder(syntax);
        // The apostrophe in O'Hara checks escaping, which doubles it to O''Hara.
        builder.AddEntry("Name", "O'Hara", SqlType.SqlNVarChar, true);
        builder.AddEntry("Seats", "5", SqlType.SqlInt, true);
        builder.AddWhereEntry("Id", "7", "", SqlType.SqlInt);
        return builder;
    }

    // Text values carry the Unicode prefix N only in SQL Server syntax.
    [Theory]
    [InlineData(ZallaTraFactory.SqlSyntax.SqlServer, "N'")]
    [InlineData(ZallaTraFactory.SqlSyntax.MsAccess, "'")]
    public void StatementsCarryTheEntries(ZallaTraFactory.SqlSyntax syntax, string text)
    {
        var builder = Builder(syntax);
        // Int values are quoted too ('5'). Spacing varies by statement: UPDATE writes "Id= '7'",
        // while DELETE and GetWhereClause write "Id='7'".
        Assert.Equal("UPDATE Users SET Name= " + text + "O''Hara' , Seats= '5' WHERE Id= '7'", builder.GetUpdateSql("Users"));
        Assert.Equal("DELETE FROM Users  WHERE Id='7' ", builder.GetDeleteSql("Users"));
        Assert.Equal("Id='7'", builder.GetWhereClause());
        // Only the tail is compared, so the text before the column list is not fixed.
        Assert.EndsWith("Name , Seats) VALUES (" + text + "O''Hara' , '5') ", builder.GetInsertSql("Users"));
    }

    [Fact]
    public void EntriesAreSkippedOrCutByTheirRules()
    {
        var builder = new IsSqlStatementBuilder(ZallaTraFactory.SqlSyntax.Sql);
        builder.DoNotSet = "<keep>";
        // Whitespace added with true is dropped, as are a value equal to DoNotSet and null. Code
        // is cut to 3 characters, an empty Note added with false stays as N'', and the empty where
        // entry leaves no WHERE clause.
        builder.AddEntry("Blank", "  ", SqlType.SqlNVarChar, true);
        builder.AddEntry("Kept", "<keep>", SqlType.SqlNVarChar, false);
        builder.AddEntry("Missing", null, SqlType.SqlNVarChar, false);
        builder.AddEntry("Code", "ABCDEFG", SqlType.SqlNVarChar, false, 3);
        builder.AddEntry("Note", "", SqlType.SqlNVarChar, false);
        builder.AddWhereEntry("Empty", "", "", SqlType.SqlInt);
        Assert.Equal("UPDATE T SET Code= N'ABC' , Note= N''", builder.GetUpdateSql("T"));
    }

    [Fact]
    public void WhereEntriesAreJoinedWithTheirOperator()
    {
        var builder = new IsSqlStatementBuilder(ZallaTraFactory.SqlSyntax.Sql);
        // The "OR" on the first entry joins it to the next one. The last entry's empty operator
        // ends the chain, and ">" replaces the default "=".
        builder.AddWhereEntry("A", "1", "OR", SqlType.SqlInt, ">");
        builder.AddWhereEntry("B", "x", "", SqlType.SqlNVarChar);
        Assert.Equal("A>'1' OR B=N'x'", builder.GetWhereClause());
        Assert.Equal("DELETE FROM T  WHERE A>'1'  OR B=N'x' ", builder.GetDeleteSql("T"));
        builder.AddEntry("C", "2", SqlType.SqlInt, true);
        Assert.Equal("UPDATE T SET C= '2' WHERE A> '1' OR B= N'x'", builder.GetUpdateSql("T"));
    }

    // A check that cannot run reports the procedure as missing, with the reason.
    [Fact]
    public void StoredProcedureCheckThatFailsFindsNothing()
    {
        // error starts null and is filled through ref. Only its prefix is checked because the rest
        // carries the failure reason.
        string error = null;
        Assert.False(IsDbUtils.StoredProcedureExists(new System.Data.SqlClient.SqlConnection("Data Source=localhost"), "sp_Licenses", ref error));
        Assert.StartsWith("Couldn't check if stored procedure sp_Licenses exists", error);
    }
}
