// Stand-in for the SmartData server package: what it records while procedures run (metrics,
// spans, log entries, exceptions), kept in memory.
using SmartData.Contracts;

namespace SmartData.Server.Logging;

public class LogEntry
{
    /// <summary>"info", "warning" or "error".</summary>
    public string Type { get; set; } = "info";
    public string ProcedureName { get; set; } = "";
    public string Message { get; set; } = "";
    public DateTime CreatedAt { get; set; }
}

public class Telemetry(TimeProvider clock)
{
    private sealed class Metric
    {
        public required string Type;
        public double Value;
        public readonly List<double> Values = new();
        public DateTime UpdatedAt;
        /// <summary>The counter's value and the number of values at the previous flush, and whether anything was recorded since.</summary>
        public double FlushedValue;
        public int FlushedCount;
        public bool Recorded;
    }

    private readonly object _lock = new();
    private readonly Dictionary<(string Name, string? Tags), Metric> _live = new();
    private readonly List<MetricItem> _history = new();
    private readonly List<SpanItem> _spans = new();
    private readonly List<LogEntry> _logs = new();
    private readonly List<ExceptionItem> _exceptions = new();

    public DateTime Now => clock.GetLocalNow().DateTime;

    public void Count(string name, string? tags, double by = 1) => Update(name, tags, "counter", m => m.Value += by);

    /// <summary>Moves a gauge by delta (+1 when a run starts, -1 when it ends).</summary>
    public void Gauge(string name, string? tags, double delta) => Update(name, tags, "gauge", m => m.Value += delta);

    public void Record(string name, string? tags, double value) => Update(name, tags, "histogram", m => m.Values.Add(value));

    private void Update(string name, string? tags, string type, Action<Metric> change)
    {
        lock (_lock)
        {
            if (!_live.TryGetValue((name, tags), out var metric))
                _live[(name, tags)] = metric = new Metric { Type = type };
            change(metric);
            metric.UpdatedAt = Now;
            metric.Recorded = true;
        }
    }

    /// <summary>Every metric as it stands now, since the start.</summary>
    public List<MetricItem> LiveMetrics()
    {
        lock (_lock)
            return _live.Select(kv => Snapshot(kv.Key.Name, kv.Key.Tags, kv.Value.Type, kv.Value.Value, kv.Value.Values, kv.Value.UpdatedAt)).ToList();
    }

    /// <summary>The rows that each flush wrote, oldest first.</summary>
    public List<MetricItem> HistoricalMetrics()
    {
        lock (_lock)
            return _history.ToList();
    }

    /// <summary>Writes to the history, stamped with the time now, one row for each metric recorded since the previous flush,
    /// with what it recorded in that interval: a counter's increase, a histogram's new values, a gauge's value now.</summary>
    public void Flush()
    {
        lock (_lock)
        {
            var now = Now;
            foreach (var ((name, tags), metric) in _live.Where(kv => kv.Value.Recorded))
            {
                var value = metric.Type == "counter" ? metric.Value - metric.FlushedValue : metric.Value;
                _history.Add(Snapshot(name, tags, metric.Type, value, metric.Values.Skip(metric.FlushedCount), now));
                metric.FlushedValue = metric.Value;
                metric.FlushedCount = metric.Values.Count;
                metric.Recorded = false;
            }
        }
    }

    private static MetricItem Snapshot(string name, string? tags, string type, double value, IEnumerable<double> values, DateTime createdAt)
    {
        var item = new MetricItem { Name = name, Type = type, Tags = tags, Value = value, CreatedAt = createdAt };
        var sorted = values.Order().ToList();
        if (type == "histogram" && sorted.Count > 0)
        {
            item.Count = sorted.Count;
            item.Value = sorted.Sum();
            item.Min = sorted[0];
            item.Max = sorted[^1];
            item.P50 = Percentile(sorted, 50);
            item.P95 = Percentile(sorted, 95);
            item.P99 = Percentile(sorted, 99);
        }
        return item;
    }

    /// <summary>Nearest rank: the smallest value that p percent of the values are at or below.</summary>
    private static double Percentile(List<double> sorted, double p) =>
        sorted[Math.Max(0, (int)Math.Ceiling(p / 100 * sorted.Count) - 1)];

    public void AddSpan(SpanItem span)
    {
        lock (_lock) _spans.Add(span);
    }

    public List<SpanItem> Spans()
    {
        lock (_lock) return _spans.ToList();
    }

    public void Log(string type, string procedureName, string message)
    {
        lock (_lock) _logs.Add(new LogEntry { Type = type, ProcedureName = procedureName, Message = message, CreatedAt = Now });
    }

    /// <summary>The log entries, newest first.</summary>
    public List<LogEntry> Logs()
    {
        lock (_lock) return Enumerable.Reverse(_logs).ToList();
    }

    public void AddException(Exception exception, string procedureName)
    {
        lock (_lock)
            _exceptions.Add(new ExceptionItem
            {
                ExceptionType = exception.GetType().FullName ?? exception.GetType().Name,
                Message = exception.Message,
                ProcedureName = procedureName,
                Timestamp = Now,
            });
    }

    /// <summary>The recorded exceptions, newest first.</summary>
    public List<ExceptionItem> Exceptions()
    {
        lock (_lock) return Enumerable.Reverse(_exceptions).ToList();
    }
}

/// <summary>Flushes the live metrics to the history every MetricsFlushSeconds.</summary>
public class MetricsFlushService(Telemetry telemetry, SmartDataOptions options, TimeProvider clock) : Microsoft.Extensions.Hosting.BackgroundService
{
    private readonly PeriodicTimer _timer = new(TimeSpan.FromSeconds(Math.Max(1, options.MetricsFlushSeconds)), clock);

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        using var timer = _timer;
        while (await timer.WaitForNextTickAsync(stoppingToken))
            telemetry.Flush();
    }
}
