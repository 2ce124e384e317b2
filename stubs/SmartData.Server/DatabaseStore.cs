// Stand-in for the SmartData server package: its database store. Each database is a SQLite file
// "{name}.db" in the data folder.
using Microsoft.Data.Sqlite;
using SmartData.Contracts;

namespace SmartData.Server;

public class DatabaseStore
{
    public DatabaseStore(string dataFolder)
    {
        DataFolder = dataFolder;
        Directory.CreateDirectory(DataFolder);
    }

    public string DataFolder { get; }

    private string FileOf(string db) => Path.Combine(DataFolder, db + ".db");

    public bool Exists(string db) => File.Exists(FileOf(db));

    public List<DatabaseInfo> ListDatabases() =>
        Directory.GetFiles(DataFolder, "*.db")
            .Select(f => new DatabaseInfo { Name = Path.GetFileNameWithoutExtension(f), Size = new FileInfo(f).Length })
            .OrderBy(d => d.Name, StringComparer.OrdinalIgnoreCase)
            .ToList();

    public StorageInfo GetStorage()
    {
        var databases = ListDatabases();
        return new StorageInfo { Databases = databases, TotalSize = databases.Sum(d => d.Size) };
    }

    public async Task<List<string>> ListTablesAsync(string db) =>
        (await QueryAsync(db, "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' ORDER BY name"))
            .Select(r => (string)r["name"]!).ToList();

    public async Task<List<string>> ListColumnsAsync(string db, string table) =>
        (await QueryAsync(db, "SELECT name FROM pragma_table_info(@table) ORDER BY cid", new Dictionary<string, object?> { ["table"] = table }))
            .Select(r => (string)r["name"]!).ToList();

    public async Task<List<Dictionary<string, object?>>> QueryAsync(string db, string sql,
        IReadOnlyDictionary<string, object?>? parameters = null, CancellationToken cancellationToken = default)
    {
        await using var connection = await OpenAsync(db, cancellationToken);
        await using var command = Command(connection, sql, parameters);
        await using var reader = await command.ExecuteReaderAsync(cancellationToken);
        var rows = new List<Dictionary<string, object?>>();
        while (await reader.ReadAsync(cancellationToken))
        {
            var row = new Dictionary<string, object?>();
            for (var i = 0; i < reader.FieldCount; i++)
                row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
            rows.Add(row);
        }
        return rows;
    }

    public async Task<int> ExecuteAsync(string db, string sql,
        IReadOnlyDictionary<string, object?>? parameters = null, CancellationToken cancellationToken = default)
    {
        await using var connection = await OpenAsync(db, cancellationToken);
        await using var command = Command(connection, sql, parameters);
        return await command.ExecuteNonQueryAsync(cancellationToken);
    }

    /// <summary>Runs every command in one transaction: all of them take effect, or none.</summary>
    public async Task<int> ExecuteBatchAsync(string db,
        IEnumerable<(string Sql, IReadOnlyDictionary<string, object?> Parameters)> commands, CancellationToken cancellationToken = default)
    {
        await using var connection = await OpenAsync(db, cancellationToken);
        await using var transaction = connection.BeginTransaction();
        var affected = 0;
        foreach (var (sql, parameters) in commands)
        {
            await using var command = Command(connection, sql, parameters);
            command.Transaction = transaction;
            affected += await command.ExecuteNonQueryAsync(cancellationToken);
        }
        await transaction.CommitAsync(cancellationToken);
        return affected;
    }

    /// <summary>Quotes a table or column name for SQL text; values go in as parameters.</summary>
    public static string QuoteName(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    private async Task<SqliteConnection> OpenAsync(string db, CancellationToken cancellationToken)
    {
        var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FileOf(db), Pooling = false }.ToString());
        await connection.OpenAsync(cancellationToken);
        return connection;
    }

    private static SqliteCommand Command(SqliteConnection connection, string sql, IReadOnlyDictionary<string, object?>? parameters)
    {
        var command = connection.CreateCommand();
        command.CommandText = sql;
        foreach (var (name, value) in parameters ?? new Dictionary<string, object?>())
            command.Parameters.AddWithValue("@" + name, value ?? DBNull.Value);
        return command;
    }
}
