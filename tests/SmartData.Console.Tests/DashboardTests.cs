/*
 * Creates SQLite databases in the host's own data folder through DatabaseStore, then reads the
 * console's dashboard, database and storage pages. Sizes are checked against the real file
 * lengths. The other checks cover a database with no tables, the 404 for an unknown name, and the
 * difference between a plain request and an htmx one.
 */
using System.Net;

namespace SmartData.Console.Tests;

public class DashboardTests
{
    /// <summary>
    /// Returns the length of shop.db read after the table is created, so size assertions compare
    /// with what is on disk rather than a fixed number.
    /// </summary>
    private static async Task<long> MakeShop(ConsoleApp app)
    {
        await app.Store.ExecuteAsync("shop", "CREATE TABLE customers (id INTEGER PRIMARY KEY, name TEXT)");
        return new FileInfo(Path.Combine(app.DataFolder, "shop.db")).Length;
    }

    [Fact]
    public async Task Dashboard_shows_each_database_with_its_size()
    {
        using var app = new ConsoleApp();
        var size = await MakeShop(app);

        var page = await app.Page("/console");

        Assert.Contains(">Dashboard</h2>", page);
        Assert.Contains("href=\"/console/db/shop\"", page);
        // The size is shown in kilobytes with at most one decimal: 8192 bytes gives "8 KB", 5000
        // bytes gives 4.88, shown as "4.9 KB".
        Assert.Contains($"{size / 1024.0:0.#} KB", page);
    }

    [Fact]
    public async Task Database_page_lists_its_tables_with_export_and_import_links()
    {
        using var app = new ConsoleApp();
        await MakeShop(app);

        var page = await app.Page("/console/db/shop");

        Assert.Contains(">customers</td>", page);
        Assert.Contains("href=\"/console/db/shop/tables/customers/export\"", page);
        Assert.Contains("href=\"/console/db/shop/tables/customers/import\"", page);
    }

    [Fact]
    public async Task Database_without_tables_shows_the_empty_view_and_an_unknown_one_answers_404()
    {
        using var app = new ConsoleApp();
        // VACUUM creates the database file without adding a table, so blank exists and has none.
        await app.Store.ExecuteAsync("blank", "VACUUM");

        Assert.Contains("No tables in this database.", await app.Page("/console/db/blank"));
        Assert.Equal(HttpStatusCode.NotFound, (await app.Client.GetAsync("/console/db/missing")).StatusCode);
    }

    [Fact]
    public async Task Storage_shows_each_database_size_and_the_total()
    {
        using var app = new ConsoleApp();
        var shop = await MakeShop(app);
        await app.Store.ExecuteAsync("stock", "CREATE TABLE items (id INTEGER PRIMARY KEY)");
        var stock = new FileInfo(Path.Combine(app.DataFolder, "stock.db")).Length;

        var page = await app.Page("/console/storage");

        Assert.Contains(">shop</a>", page);
        Assert.Contains(">stock</a>", page);
        // The total is the sum of both file lengths, in the same one-decimal kilobyte format as a
        // single size.
        Assert.Contains($"{(shop + stock) / 1024.0:0.#} KB", page);
    }

    [Fact]
    public async Task Plain_request_gets_the_layout_and_htmx_request_only_the_view()
    {
        using var app = new ConsoleApp();

        var plain = await app.Page("/console/storage");
        // With htmx set, Page adds an HX-Request: true header; the answer must then leave out the
        // layout (main element and script) but keep the view's heading.
        var htmx = await app.Page("/console/storage", htmx: true);

        Assert.Contains("<main id=\"content\"", plain);
        Assert.Contains("/console/assets/htmx.min.js", plain);
        Assert.DoesNotContain("<main id=\"content\"", htmx);
        Assert.Contains(">Storage</h2>", htmx);
    }
}
