/*
 * Tests the table export and import pages against a ConsoleApp store, where each test creates its
 * tables by running SQL on named databases. Import takes two requests: Preview posts the file as
 * multipart form data to the preview route, and Import lifts the rows hidden field out of that
 * preview's HTML and posts it back to the import route. Checks read the response text and then
 * query the store to see which rows actually landed.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;

namespace SmartData.Console.Tests;

public class TableTests
{
    /// <summary>
    /// {0} is filled by string.Format so one schema can be created under any table or database; id
    /// as INTEGER PRIMARY KEY is what makes the duplicate-id import fail.
    /// </summary>
    private const string Items = "CREATE TABLE {0} (id INTEGER PRIMARY KEY, name TEXT, price REAL, note TEXT)";

    /// <summary>
    /// Sends the content as a file part named file with a JSON type; a 200 status is asserted even
    /// for bad files, so preview errors come back as page text.
    /// </summary>
    private static async Task<string> Preview(ConsoleApp app, string path, string content)
    {
        using var form = new MultipartFormDataContent();
        var file = new ByteArrayContent(Encoding.UTF8.GetBytes(content));
        file.Headers.ContentType = new MediaTypeHeaderValue("application/json");
        form.Add(file, "file", "rows.json");
        using var response = await app.Client.PostAsync(path + "/import/preview", form);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    /// <summary>Previews a file, then confirms the import as the preview's button does.</summary>
    private static async Task<string> Import(ConsoleApp app, string path, string content)
    {
        var preview = await Preview(app, path, content);
        // The rows value sits HTML-encoded inside the attribute, so it is decoded before being
        // posted; with no match, Groups[1].Value is empty and an empty rows value is sent.
        var rows = WebUtility.HtmlDecode(Regex.Match(preview, "name=\"rows\" value=\"([^\"]*)\"").Groups[1].Value);
        return await app.Post(path + "/import", new() { ["rows"] = rows });
    }

    [Fact]
    public async Task Export_and_import_pages_show_the_table_and_answer_404_for_an_unknown_one()
    {
        using var app = new ConsoleApp();
        await app.Store.ExecuteAsync("shop", string.Format(Items, "items"));

        var export = await app.Page("/console/db/shop/tables/items/export");
        var import = await app.Page("/console/db/shop/tables/items/import");

        Assert.Contains("href=\"/console/db/shop/tables/items/export/download\"", export);
        Assert.Contains("href=\"/console/db/shop\"", export);
        Assert.Contains("hx-post=\"/console/db/shop/tables/items/import/preview\"", import);
        Assert.Contains("<div id=\"import-area\"></div>", import);
        foreach (var path in new[] { "/console/db/shop/tables/nope/export", "/console/db/nope/tables/items/import" })
            Assert.Equal(HttpStatusCode.NotFound, (await app.Client.GetAsync(path)).StatusCode);
    }

    [Fact]
    public async Task A_downloaded_file_imports_into_a_table_with_the_same_columns()
    {
        using var app = new ConsoleApp();
        await app.Store.ExecuteAsync("shop", string.Format(Items, "items"));
        // Row 1 carries a NULL note, and row 2 carries quotes, markup and a negative price, so
        // these values must survive the export and import round trip.
        await app.Store.ExecuteAsync("shop", "INSERT INTO items VALUES (1, 'pen', 1.5, NULL), (2, 'ink \"blue\" <b>', -3, 'ok')");
        // The copy database gets an empty table with the same columns to import into.
        await app.Store.ExecuteAsync("copy", string.Format(Items, "items"));

        using var download = await app.Client.GetAsync("/console/db/shop/tables/items/export/download");
        Assert.Equal("items.json", download.Content.Headers.ContentDisposition?.FileName);
        var json = await download.Content.ReadAsStringAsync();
        var preview = WebUtility.HtmlDecode(await Preview(app, "/console/db/copy/tables/items", json));
        var result = await Import(app, "/console/db/copy/tables/items", json);

        Assert.Contains("2 row(s); columns: <span class=\"font-mono\">id, name, price, note</span>", preview);
        Assert.Contains("Imported 2 row(s) into items.", result);
        var select = "SELECT id, name, price, note FROM items ORDER BY id";
        // Each row becomes type-name:value pairs, so a value that returns with a different CLR
        // type fails the comparison even when its text matches.
        Assert.Equal(
            (await app.Store.QueryAsync("shop", select)).Select(r => string.Join("|", r.Values.Select(v => $"{v?.GetType().Name}:{v}"))),
            (await app.Store.QueryAsync("copy", select)).Select(r => string.Join("|", r.Values.Select(v => $"{v?.GetType().Name}:{v}"))));
    }

    [Fact]
    public async Task Preview_of_an_empty_file_or_one_not_holding_an_array_of_objects_with_distinct_keys_gives_an_error()
    {
        using var app = new ConsoleApp();
        await app.Store.ExecuteAsync("shop", string.Format(Items, "items"));

        // Each case is refused at preview: an empty body, unparseable text, an array of
        // non-objects, and an object repeating a key, which parses as JSON yet is rejected.
        Assert.Contains("The file is empty.", await Preview(app, "/console/db/shop/tables/items", ""));
        Assert.Contains("The file is not valid JSON.", await Preview(app, "/console/db/shop/tables/items", "{ not json"));
        Assert.Contains("The file must hold a JSON array of objects.", await Preview(app, "/console/db/shop/tables/items", "[1, 2]"));
        Assert.Contains("An object in the file repeats a key.", await Preview(app, "/console/db/shop/tables/items", "[{\"id\": 1, \"id\": 2}]"));
    }

    [Fact]
    public async Task An_import_whose_rows_are_over_4_MB_goes_through()
    {
        using var app = new ConsoleApp();
        await app.Store.ExecuteAsync("shop", string.Format(Items, "items"));
        var note = new string('x', 120);
        // Each object is about 145 bytes (120 x's plus the id and keys), so 40,000 of them make
        // roughly 5.8 MB; name and price are left out, and such rows still import.
        var json = "[" + string.Join(",", Enumerable.Range(1, 40_000).Select(i => $"{{\"id\": {i}, \"note\": \"{note}\"}}")) + "]";

        var result = await Import(app, "/console/db/shop/tables/items", json);

        Assert.Contains("Imported 40000 row(s) into items.", result);
        // count(*) comes back as a long, hence the 40_000L.
        Assert.Equal(40_000L, (await app.Store.QueryAsync("shop", "SELECT count(*) AS n FROM items"))[0]["n"]);
    }

    [Fact]
    public async Task Import_with_an_unknown_column_or_a_failing_row_inserts_nothing()
    {
        using var app = new ConsoleApp();
        await app.Store.ExecuteAsync("shop", string.Format(Items, "items"));
        // Row 7 exists before the imports so that the second import's later row clashes on id.
        await app.Store.ExecuteAsync("shop", "INSERT INTO items (id, name) VALUES (7, 'kept')");

        var unknown = await Import(app, "/console/db/shop/tables/items", "[{\"id\": 1, \"colour\": \"red\"}]");
        // Its first row, id 1, is valid on its own; since id 1 is absent afterwards, the failing
        // second row undoes the whole import.
        var duplicate = await Import(app, "/console/db/shop/tables/items", "[{\"id\": 1, \"name\": \"new\"}, {\"id\": 7, \"name\": \"clash\"}]");

        Assert.Contains("The table items has no column colour; nothing was imported.", unknown);
        Assert.Contains("UNIQUE constraint failed: items.id", duplicate);
        Assert.Contains("Nothing was imported.", duplicate);
        // After both imports only the original row 7 remains.
        Assert.Equal(new object?[] { 7L }, (await app.Store.QueryAsync("shop", "SELECT id FROM items")).Select(r => r["id"]));
    }
}
