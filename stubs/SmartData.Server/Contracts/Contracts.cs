// Stand-in for the SmartData server package: the records it hands to the console.
namespace SmartData.Contracts;

public class DatabaseInfo
{
    public string Name { get; set; } = "";
    /// <summary>File size in bytes.</summary>
    public long Size { get; set; }
}

public class StorageInfo
{
    public List<DatabaseInfo> Databases { get; set; } = new();
    public long TotalSize { get; set; }
}

/// <summary>A list as the server answers it: the items, and how many there are in all.</summary>
public class ItemList<T>
{
    public List<T> Items { get; set; } = new();
    public int Total { get; set; }
}

/// <summary>A metric for one tag set: a counter's or gauge's Value, or a histogram's figures.</summary>
public class MetricItem
{
    public string Name { get; set; } = "";
    /// <summary>"counter", "histogram" or "gauge".</summary>
    public string Type { get; set; } = "";
    /// <summary>The tag set, e.g. "procedure=orders_add".</summary>
    public string? Tags { get; set; }
    public double Value { get; set; }
    public long? Count { get; set; }
    public double? Min { get; set; }
    public double? Max { get; set; }
    public double? P50 { get; set; }
    public double? P95 { get; set; }
    public double? P99 { get; set; }
    public DateTime CreatedAt { get; set; }
}

public class SpanItem
{
    public string TraceId { get; set; } = "";
    public string SpanId { get; set; } = "";
    public string? ParentSpanId { get; set; }
    public string Name { get; set; } = "";
    /// <summary>"Ok" or "Error".</summary>
    public string Status { get; set; } = "";
    public DateTime StartTime { get; set; }
    public double DurationMs { get; set; }
    /// <summary>Comma-separated, e.g. "procedure=orders_add, db=demo".</summary>
    public string? Tags { get; set; }
    /// <summary>A JSON object.</summary>
    public string? Attributes { get; set; }
    public string? ErrorType { get; set; }
    public string? ErrorMessage { get; set; }
}

public class ExceptionItem
{
    public string ExceptionType { get; set; } = "";
    public string Message { get; set; } = "";
    public string? ProcedureName { get; set; }
    public DateTime Timestamp { get; set; }
}
