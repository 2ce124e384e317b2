// Stand-in for the SmartData server package: its settings, bound from the "SmartData" section.
namespace SmartData.Server;

public class SmartDataOptions
{
    /// <summary>Folder of the databases (one SQLite file each) and of the backups; relative to the content root.</summary>
    public string DataFolder { get; set; } = "data";

    /// <summary>How often the metrics are flushed to their history, each flush with what was recorded since the previous one.</summary>
    public int MetricsFlushSeconds { get; set; } = 60;
}
