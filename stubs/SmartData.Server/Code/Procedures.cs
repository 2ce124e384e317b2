// Stand-in for the SmartData server package: stored procedures (C# bodies registered by the host)
// and the executor that runs them and records what they do.
using System.Diagnostics;
using System.Text.Json;
using SmartData.Contracts;
using SmartData.Server.Logging;

namespace SmartData.Server.Code;

public class ProcedureRegistry
{
    private readonly Dictionary<string, Func<ProcedureContext, Task>> _procedures = new();

    public void Register(string name, Func<ProcedureContext, Task> body)
    {
        lock (_procedures) _procedures[name] = body;
    }

    public Func<ProcedureContext, Task>? Find(string name)
    {
        lock (_procedures) return _procedures.GetValueOrDefault(name);
    }

    public List<string> Names()
    {
        lock (_procedures) return _procedures.Keys.Order(StringComparer.OrdinalIgnoreCase).ToList();
    }
}

/// <summary>What a running procedure sees: SQL on the store's databases, its log, its cancellation.</summary>
public class ProcedureContext
{
    private readonly DatabaseStore _store;
    private readonly Telemetry _telemetry;
    private readonly string _traceId;
    private readonly string _spanId;

    internal ProcedureContext(string procedureName, DatabaseStore store, Telemetry telemetry,
        string traceId, string spanId, CancellationToken cancellationToken)
    {
        ProcedureName = procedureName;
        _store = store;
        _telemetry = telemetry;
        _traceId = traceId;
        _spanId = spanId;
        CancellationToken = cancellationToken;
    }

    public string ProcedureName { get; }
    public CancellationToken CancellationToken { get; }

    public Task<int> ExecuteAsync(string db, string sql, IReadOnlyDictionary<string, object?>? parameters = null) =>
        Traced(db, sql, () => _store.ExecuteAsync(db, sql, parameters, CancellationToken));

    public Task<List<Dictionary<string, object?>>> QueryAsync(string db, string sql, IReadOnlyDictionary<string, object?>? parameters = null) =>
        Traced(db, sql, () => _store.QueryAsync(db, sql, parameters, CancellationToken));

    /// <summary>Writes a log entry: type "info", "warning" or "error".</summary>
    public void Log(string message, string type = "info") => _telemetry.Log(type, ProcedureName, message);

    private async Task<T> Traced<T>(string db, string sql, Func<Task<T>> run)
    {
        var span = new SpanItem
        {
            TraceId = _traceId, SpanId = ProcedureExecutor.NewId(), ParentSpanId = _spanId, Name = "sql",
            Status = "Ok", StartTime = _telemetry.Now, Tags = $"procedure={ProcedureName}, db={db}",
            Attributes = JsonSerializer.Serialize(new Dictionary<string, string> { ["db"] = db, ["sql"] = sql }),
        };
        var watch = Stopwatch.StartNew();
        try
        {
            return await run();
        }
        catch (Exception ex)
        {
            ProcedureExecutor.Fail(span, ex);
            throw;
        }
        finally
        {
            span.DurationMs = watch.Elapsed.TotalMilliseconds;
            _telemetry.Record("sql.duration_ms", $"db={db}", span.DurationMs);
            _telemetry.AddSpan(span);
        }
    }
}

public class ProcedureExecutor(ProcedureRegistry registry, DatabaseStore store, Telemetry telemetry)
{
    /// <summary>Runs a procedure by name and records its metrics, trace, logs and exception; the exception still reaches the caller.</summary>
    public async Task RunAsync(string name, CancellationToken cancellationToken = default)
    {
        var body = registry.Find(name) ?? throw new KeyNotFoundException($"No procedure named '{name}' is registered.");
        var tags = $"procedure={name}";
        var root = new SpanItem
        {
            TraceId = NewId(), SpanId = NewId(), Name = name, Status = "Ok", StartTime = telemetry.Now, Tags = tags,
        };
        telemetry.Count("rpc.requests", tags);
        telemetry.Gauge("rpc.active_requests", tags, 1);
        var watch = Stopwatch.StartNew();
        try
        {
            await body(new ProcedureContext(name, store, telemetry, root.TraceId, root.SpanId, cancellationToken));
        }
        catch (Exception ex)
        {
            telemetry.Count("rpc.errors", tags);
            telemetry.Log("error", name, $"{ex.GetType().Name}: {ex.Message}");
            telemetry.AddException(ex, name);
            Fail(root, ex);
            throw;
        }
        finally
        {
            root.DurationMs = watch.Elapsed.TotalMilliseconds;
            telemetry.Gauge("rpc.active_requests", tags, -1);
            telemetry.Record("rpc.duration_ms", tags, root.DurationMs);
            telemetry.AddSpan(root);
        }
    }

    internal static string NewId() => Guid.NewGuid().ToString("N")[..16];

    internal static void Fail(SpanItem span, Exception ex)
    {
        span.Status = "Error";
        span.ErrorType = ex.GetType().FullName;
        span.ErrorMessage = ex.Message;
    }
}
