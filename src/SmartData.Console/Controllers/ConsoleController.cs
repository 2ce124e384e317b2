/*
 * Serves the console's dashboard, its storage page, the table list of one database and its
 * embedded static files, reading fresh figures from the database store and telemetry on each
 * request. Routes here are relative; the console's prefix is put in front of them when the
 * controllers are registered.
 */
using Microsoft.AspNetCore.Mvc;
using SmartData.Console.Models;
using SmartData.Contracts;
using SmartData.Server;
using SmartData.Server.Logging;

namespace SmartData.Console.Controllers;

/// <summary>The dashboard, the databases and their storage, and the console's own assets.</summary>
public class ConsoleController(DatabaseStore store, Telemetry telemetry) : Controller
{
    [HttpGet("")]
    public IActionResult Index()
    {
        var storage = store.GetStorage();
        var metrics = telemetry.LiveMetrics();
        // Only the first five exceptions, in the order telemetry gives them, go to the page, while
        // Total keeps the full count.
        var exceptions = telemetry.Exceptions();
        return View(new DashboardViewModel
        {
            Databases = storage.Databases,
            Storage = storage,
            Metrics = new ItemList<MetricItem> { Items = metrics, Total = metrics.Count },
            RecentExceptions = new ItemList<ExceptionItem> { Items = exceptions.Take(5).ToList(), Total = exceptions.Count },
        });
    }

    [HttpGet("storage")]
    public IActionResult Storage() => View(store.GetStorage());

    [HttpGet("db/{db}")]
    public async Task<IActionResult> Database(string db)
    {
        // An unknown database name gives 404 before any table query runs.
        if (!store.Exists(db)) return NotFound();
        var tables = await store.ListTablesAsync(db);
        // A database with no tables gets the Empty view, which takes no model.
        return tables.Count == 0
            ? View("~/Views/Database/Empty.cshtml")
            : View("~/Views/Database/Index.cshtml", new DatabaseViewModel { Db = db, Tables = tables });
    }

    private static readonly Dictionary<string, string> AssetTypes = new()
    {
        [".js"] = "text/javascript", [".css"] = "text/css", [".woff2"] = "font/woff2",
    };

    [HttpGet("assets/{name}")]
    public IActionResult Asset(string name)
    {
        var stream = typeof(ConsoleController).Assembly.GetManifestResourceStream("assets/" + name);
        // A missing resource gives 404. For a resource that exists, the content type comes from
        // AssetTypes, whose indexer throws KeyNotFoundException for any extension but .js, .css
        // and .woff2, with case counting.
        return stream is null ? NotFound() : File(stream, AssetTypes[Path.GetExtension(name)]);
    }
}
