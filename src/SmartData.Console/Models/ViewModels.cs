/*
 * Plain data carriers for the console's pages and partials: each type only holds values with no
 * behavior, so they share no state and need no call order. Every list, non-nullable string and
 * nested object starts non-null (an empty list, "", or a new instance), so a view can enumerate or
 * print any of them even when nothing was set. The nullable strings hold optional filters, names
 * and messages that stay null until given.
 */
using SmartData.Contracts;
using SmartData.Server.Logging;
using SmartData.Tasks;

namespace SmartData.Console.Models;

public class DashboardViewModel
{
    public List<DatabaseInfo> Databases { get; set; } = new();
    public StorageInfo Storage { get; set; } = new();
    /// <summary>
    /// ItemList carries Total beside Items, so Total may be larger than the number of items
    /// actually held here.
    /// </summary>
    public ItemList<MetricItem> Metrics { get; set; } = new();
    /// <summary>The newest few.</summary>
    public ItemList<ExceptionItem> RecentExceptions { get; set; } = new();
}

public class DatabaseViewModel
{
    public string Db { get; set; } = "";
    public List<string> Tables { get; set; } = new();
}

public class MetricsViewModel
{
    /// <summary>overview, counters, histograms or gauges.</summary>
    public string ActiveTab { get; set; } = "overview";
    /// <summary>A part of the metric name to match.</summary>
    public string? FilterName { get; set; }
    /// <summary>"live" or "db" (the history the flushes wrote).</summary>
    public string FilterSource { get; set; } = "live";
    public ItemList<MetricItem> Metrics { get; set; } = new();
}

public class LogsViewModel
{
    public List<LogEntry> Logs { get; set; } = new();
    public string? Type { get; set; }
    public string? Procedure { get; set; }
    public List<string> Procedures { get; set; } = new();
}

public class TraceViewModel
{
    public string TraceId { get; set; } = "";
    public List<SpanItem> Roots { get; set; } = new();
    /// <summary>Child spans keyed by parent span id.</summary>
    public Dictionary<string, List<SpanItem>> ChildMap { get; set; } = new();
    public double TotalDuration { get; set; }
    public bool Failed { get; set; }
}

public class SchedulerListViewModel
{
    public List<Schedule> Schedules { get; set; } = new();
    public string? Search { get; set; }
    /// <summary>all, enabled or disabled.</summary>
    public string? Filter { get; set; }
    /// <summary>
    /// Either message is null when there is nothing to report, so a view can test each one for null
    /// on its own.
    /// </summary>
    public string? SuccessMessage { get; set; }
    public string? ErrorMessage { get; set; }
}

public class SchedulerDetailViewModel
{
    public Schedule Schedule { get; set; } = new();
    /// <summary>The next 5 fire times.</summary>
    public List<DateTime> Preview { get; set; } = new();
    public string? SuccessMessage { get; set; }
    public string? ErrorMessage { get; set; }
}

public class SchedulerHistoryViewModel
{
    public List<ScheduleRun> Runs { get; set; } = new();
    /// <summary>Matched exactly.</summary>
    public string? Outcome { get; set; }
    /// <summary>A part of the procedure name.</summary>
    public string? ProcedureName { get; set; }
    /// <summary>
    /// With no value given, the history shows at most 50 runs.
    /// </summary>
    public int Limit { get; set; } = 50;
}

public class ExportViewModel
{
    public string Db { get; set; } = "";
    public string Table { get; set; } = "";
}

public class ImportViewModel
{
    public string Db { get; set; } = "";
    public string Table { get; set; } = "";
}

public class ImportPreviewViewModel
{
    public string Db { get; set; } = "";
    public string Table { get; set; } = "";
    public int Count { get; set; }
    public List<string> Columns { get; set; } = new();
    /// <summary>
    /// Each row maps a column name to its value, and a value may be null; Count can be larger than
    /// the number of rows shown here.
    /// </summary>
    public List<Dictionary<string, object?>> FirstRows { get; set; } = new();
    /// <summary>The rows as JSON, posted back when the import is confirmed.</summary>
    public string RowsJson { get; set; } = "";
    public string? Error { get; set; }
}
