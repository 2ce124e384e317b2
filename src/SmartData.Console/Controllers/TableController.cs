/*
 * Exports a table's rows as an indented JSON download and imports rows from a JSON array of
 * objects in two posts. Preview parses the uploaded file and hands back the parsed rows as
 * RowsJson. The import post sends that text back as rows, which DoImport parses again, checks
 * against the table's columns and inserts as one batch. Each action first checks that both the
 * database and the table exist.
 */
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.Sqlite;
using SmartData.Console.Models;
using SmartData.Server;

namespace SmartData.Console.Controllers;

/// <summary>A table's export to a JSON file and its import from one.</summary>
public class TableController(DatabaseStore store) : Controller
{
    private const string TablePath = "db/{db}/tables/{table}/";

    [HttpGet(TablePath + "export")]
    public async Task<IActionResult> Export(string db, string table) =>
        await TableExists(db, table) ? View(new ExportViewModel { Db = db, Table = table }) : NotFound();

    [HttpGet(TablePath + "export/download")]
    public async Task<IActionResult> Download(string db, string table)
    {
        if (!await TableExists(db, table)) return NotFound();
        // A table name cannot be a parameter, so it is quoted into the text; it has already been
        // matched against the table list.
        var rows = await store.QueryAsync(db, "SELECT * FROM " + DatabaseStore.QuoteName(table));
        return File(JsonSerializer.SerializeToUtf8Bytes(rows, new JsonSerializerOptions { WriteIndented = true }),
            "application/json", table + ".json");
    }

    [HttpGet(TablePath + "import")]
    public async Task<IActionResult> Import(string db, string table) =>
        await TableExists(db, table) ? View(new ImportViewModel { Db = db, Table = table }) : NotFound();

    [HttpPost(TablePath + "import/preview"), DisableRequestSizeLimit, RequestFormLimits(MultipartBodyLengthLimit = long.MaxValue)]
    public async Task<IActionResult> Preview(string db, string table, IFormFile? file)
    {
        if (!await TableExists(db, table)) return NotFound();
        var model = new ImportPreviewViewModel { Db = db, Table = table };
        string json;
        // With no file, Stream.Null yields an empty string, which ParseRows refuses as an empty
        // file, and the preview shows that error.
        using (var reader = new StreamReader(file?.OpenReadStream() ?? Stream.Null))
            json = await reader.ReadToEndAsync();
        try
        {
            var rows = ParseRows(json);
            model.Count = rows.Count;
            // Columns is the union of keys over all rows, in first-seen order, while only the
            // first ten rows are shown.
            model.Columns = rows.SelectMany(r => r.Keys).Distinct().ToList();
            model.FirstRows = rows.Take(10).ToList();
            // RowsJson holds the parsed values, so a true in the file comes back to the import as
            // 1.
            model.RowsJson = JsonSerializer.Serialize(rows);
        }
        catch (FormatException ex)
        {
            model.Error = ex.Message;
        }
        return PartialView("_ImportPreview", model);
    }

    [HttpPost(TablePath + "import"), DisableRequestSizeLimit, RequestFormLimits(ValueLengthLimit = int.MaxValue, MultipartBodyLengthLimit = long.MaxValue)]
    public async Task<IActionResult> DoImport(string db, string table, string? rows)
    {
        if (!await TableExists(db, table)) return NotFound();
        try
        {
            var parsed = ParseRows(rows ?? "");
            var columns = await store.ListColumnsAsync(db, table);
            // Keys are compared with the columns ignoring case. Keys amount and note against
            // columns id, customer and amount refuse the whole import for note, before any insert.
            var unknown = parsed.SelectMany(r => r.Keys).Distinct().Where(c => !columns.Contains(c, StringComparer.OrdinalIgnoreCase)).ToList();
            if (unknown.Count > 0)
                return ImportResult(false, $"The table {table} has no column {string.Join(", ", unknown)}; nothing was imported.");
            // Each row gets its own INSERT with only its own keys, so rows may carry different
            // columns. inserted is the sum of the affected rows that the batch reports.
            var inserted = await store.ExecuteBatchAsync(db, parsed.Select(row => (Insert(table, row), Parameters(row))));
            return ImportResult(true, $"Imported {inserted} row(s) into {table}.");
        }
        catch (Exception ex) when (ex is FormatException or SqliteException)
        {
            // Only JSON errors and SQLite errors (such as leaving out a NOT NULL column) become a
            // message; other exceptions propagate.
            return ImportResult(false, $"{ex.Message} Nothing was imported.");
        }
    }

    private IActionResult ImportResult(bool ok, string message) => PartialView("_ImportResult", (ok, message));

    private static string Insert(string table, Dictionary<string, object?> row) =>
        row.Count == 0
            ? $"INSERT INTO {DatabaseStore.QuoteName(table)} DEFAULT VALUES"
            : $"INSERT INTO {DatabaseStore.QuoteName(table)} ({string.Join(", ", row.Keys.Select(DatabaseStore.QuoteName))}) " +
              $"VALUES ({string.Join(", ", row.Keys.Select((_, i) => "@p" + i))})";

    /// <summary>
    /// Names p0, p1 and so on follow the key order used in Insert, because a dictionary's Keys and
    /// Values enumerate in matching order.
    /// </summary>
    private static IReadOnlyDictionary<string, object?> Parameters(Dictionary<string, object?> row) =>
        row.Values.Select((value, i) => (value, i)).ToDictionary(p => "p" + p.i, p => p.value);

    /// <summary>
    /// The table name must match exactly, case included, because List.Contains uses ordinal string
    /// equality.
    /// </summary>
    private async Task<bool> TableExists(string db, string table) =>
        store.Exists(db) && (await store.ListTablesAsync(db)).Contains(table);

    /// <summary>Reads a JSON array of objects into rows of column name to value.</summary>
    private static List<Dictionary<string, object?>> ParseRows(string json)
    {
        if (string.IsNullOrWhiteSpace(json)) throw new FormatException("The file is empty.");
        JsonElement root;
        try
        {
            root = JsonDocument.Parse(json).RootElement;
        }
        catch (JsonException)
        {
            throw new FormatException("The file is not valid JSON.");
        }
        // Every element must be an object: [1, {}] is refused, while [] gives zero rows.
        if (root.ValueKind != JsonValueKind.Array || root.EnumerateArray().Any(e => e.ValueKind != JsonValueKind.Object))
            throw new FormatException("The file must hold a JSON array of objects.");
        try
        {
            return root.EnumerateArray()
                .Select(e => e.EnumerateObject().ToDictionary(p => p.Name, p => ValueOf(p.Value)))
                .ToList();
        }
        catch (ArgumentException)
        {
            // ToDictionary throws ArgumentException on a repeated key, as in {"a":1,"a":2}. Names
            // that differ only in case are kept as separate keys.
            throw new FormatException("An object in the file repeats a key.");
        }
    }

    /// <summary>
    /// Whole numbers become long and other numbers double. true and false become 1 and 0, and
    /// arrays or objects are kept as their raw JSON text.
    /// </summary>
    private static object? ValueOf(JsonElement value) => value.ValueKind switch
    {
        JsonValueKind.String => value.GetString(),
        JsonValueKind.Number => value.TryGetInt64(out var whole) ? whole : value.GetDouble(),
        JsonValueKind.True => 1L,
        JsonValueKind.False => 0L,
        JsonValueKind.Null => null,
        _ => value.GetRawText(),
    };
}
