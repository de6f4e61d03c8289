/*
 * Requests the master and details pages from the running site and checks their tables against the
 * rows that the TradeRows fixture inserts once for the whole class and removes afterward. Rows
 * turns a page into table rows of cell texts, which the tests pick by the note number in the
 * second cell.
 */
namespace Tests;

using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

/// <summary>The two pages as served by start.sh, over the tests' own rows.</summary>
public class PagesTests : IClassFixture<TradeRows>
{
    private static readonly HttpClient Client = new() { BaseAddress = new Uri("http://127.0.0.1:8080/") };

    [Fact]
    public async Task MasterPageListsEachNoteWithItsFirmAndType()
    {
        // Skip(3) drops link, NAKLID and NDATE, so note 9201 leaves coefficient 2.0 and sum 350.0
        // shown as "2" and "350", then firm and type. Note 9203 names firm 9999, which has no row,
        // and must not appear.
        var rows = Rows(await Client.GetStringAsync("Master/WebForm1.aspx"));

        // Cells: link, NAKLID, NDATE, NCOEFF, NSUM, FNAME, TName.
        Assert.Equal(new[] { "2", "350", "Фирма Север", "Приход" }, rows.Single(row => row[1] == "9201").Skip(3));
        Assert.Equal(new[] { "3", "420", "Фирма Юг", "Возврат" }, rows.Single(row => row[1] == "9202").Skip(3));
        Assert.DoesNotContain(rows, row => row[1] == "9203");
    }

    [Fact]
    public async Task MasterPageLinkLeadsToTheBooksOfThatNoteAlone()
    {
        var master = new Uri(Client.BaseAddress, "Master/WebForm1.aspx");
        // Takes the href of the anchor in the cell just before the one holding 9201; resolving it
        // against the master URI lets a relative link work.
        var link = Regex.Match(await Client.GetStringAsync(master), "<a href=\"([^\"]+)\">[^<]*</a></td><td>9201</td>").Groups[1].Value;
        var page = await Client.GetStringAsync(new Uri(master, link));

        Assert.Contains("Книги по накладной №9201", page);
        // Skip(1) drops the header row, and sorting by name fixes the order; book 9303 belongs to
        // note 9202 and must be absent.
        Assert.Equal(
            new[] { new[] { "Война и мир", "Толстой", "Наука", "3", "120" }, new[] { "Идиот", "Достоевский", "Азбука", "5", "80" } },
            Rows(page).Skip(1).OrderBy(row => row[0], StringComparer.Ordinal));
    }

    [Fact]
    public async Task DetailsPageAnswersANonNumericOrMissingNumberWithAnErrorPage()
    {
        long? attachments = null;
        // The baseline count is taken after the first failed request, once a pooled connection may
        // already exist, so the two later failures must not raise it.
        foreach (var query in new[] { "?NaklID=abc", "", "?NaklID=abc" })
        {
            var response = await Client.GetAsync("Details/WebForm2.aspx" + query);

            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.DoesNotContain("<td>BNAME</td>", await response.Content.ReadAsStringAsync());
            attachments ??= TradeRows.Attachments();
        }
        // A failed request closes its connection, so the next one reuses it from the pool.
        Assert.Equal(attachments, TradeRows.Attachments());
    }

    /// <summary>
    /// Singleline lets a row span lines, while each cell must sit on one line; the lazy match stops
    /// at the first closing tag.
    /// </summary>
    private static string[][] Rows(string page) =>
        Regex.Matches(page, "<tr>(.*?)</tr>", RegexOptions.Singleline)
            .Select(row => Regex.Matches(row.Groups[1].Value, "<td>(.*?)</td>").Select(cell => cell.Groups[1].Value).ToArray())
            .ToArray();
}
