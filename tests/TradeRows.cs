/*
 * Puts a fixed set of firms, types, notes, books and moves into the site's Firebird database for
 * the page tests and deletes them again, each statement on a new connection. The constructor first
 * runs Dispose, so rows left by a run that never cleaned up do not clash with the new inserts.
 */
namespace Tests;

using System;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

/// <summary>
/// The tests' own firms, types, notes and books (ids from 9000 on), put into the database that the
/// site reads, and taken out again.
/// </summary>
public sealed class TradeRows : IDisposable
{
    private const string ConnectionString = @"database=localhost:C:\BiblData\IB_BIBL.gdb;user=SYSDBA;password=<password>";

    public TradeRows()
    {
        Dispose();
        // Rows that others name go in first: firms and types before notes, and books before moves.
        Insert("FIRMS (FIRMID, FNAME)", new object[] { 9101, "Фирма Север" }, new object[] { 9102, "Фирма Юг" });
        Insert("TYPES (TYPEID, TNAME)", new object[] { 9401, "Приход" }, new object[] { 9402, "Возврат" });
        // Note 9203 names a firm that has no row.
        Insert("NAKLS (NAKLID, NDATE, NTYPE, NCOEFF, NSUM, NFIRM)",
            new object[] { 9201, new DateTime(2024, 3, 1), 9401, 2.0, 350.0, 9101 },
            new object[] { 9202, new DateTime(2024, 3, 2), 9402, 3.0, 420.0, 9102 },
            new object[] { 9203, new DateTime(2024, 3, 3), 9401, 4.0, 500.0, 9999 });
        Insert("BOOKS (BOOKID, BNAME, BAUTHOR, BPUBLISH)",
            new object[] { 9301, "Война и мир", "Толстой", "Наука" },
            new object[] { 9302, "Идиот", "Достоевский", "Азбука" },
            new object[] { 9303, "Нос", "Гоголь", "Мир" });
        Insert("MOVES (NAKLID, MBOOK, MQUAN, MPRICE)",
            new object[] { 9201, 9301, 3, 120.0 },
            new object[] { 9201, 9302, 5, 80.0 },
            new object[] { 9202, 9303, 7, 60.0 });
    }

    public void Dispose()
    {
        // Deletes in the reverse of the insert order, and removes every row with an id of 9000 or
        // more, not only the rows inserted here.
        foreach (var (table, id) in new[] { ("MOVES", "NAKLID"), ("NAKLS", "NAKLID"), ("BOOKS", "BOOKID"), ("TYPES", "TYPEID"), ("FIRMS", "FIRMID") })
        {
            Execute($"DELETE FROM {table} WHERE {id} >= ?", 9000);
        }
    }

    /// <summary>The database's open user connections.</summary>
    public static long Attachments() => (long)Execute("SELECT COUNT(*) FROM MON$ATTACHMENTS WHERE MON$SYSTEM_FLAG = 0");

    private static void Insert(string into, params object[][] rows)
    {
        foreach (var row in rows)
        {
            // One placeholder per value, so the firm row {9101, "Фирма Север"} becomes INSERT INTO
            // FIRMS (FIRMID, FNAME) VALUES (?, ?).
            Execute($"INSERT INTO {into} VALUES ({string.Join(", ", row.Select(_ => "?"))})", row);
        }
    }

    private static object Execute(string sql, params object[] values)
    {
        using var connection = new FbConnection(ConnectionString);
        connection.Open();
        using var command = new FbCommand(sql, connection);
        foreach (var value in values)
        {
            // Unnamed parameters bind to the ? marks in order, with their types taken from the
            // values.
            command.Parameters.Add(new FbParameter { Value = value });
        }
        // ExecuteScalar gives the first column of the first row, which Attachments reads as the
        // count; inserts and deletes ignore it.
        return command.ExecuteScalar();
    }
}
