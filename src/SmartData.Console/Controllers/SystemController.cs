/*
 * Shows what telemetry records (metrics, logs, traces and exceptions), the registered procedure
 * names and the stored backups, and takes backup uploads. Traces are built from the flat span
 * list: spans are grouped by trace id, and Trace arranges each group into roots and children for
 * the views.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using SmartData.Console.Models;
using SmartData.Contracts;
using SmartData.Server;
using SmartData.Server.Code;
using SmartData.Server.Logging;

namespace SmartData.Console.Controllers;

/// <summary>What the server records while procedures run, its procedures and its backups.</summary>
public class SystemController(Telemetry telemetry, ProcedureRegistry procedures, BackupStore backups) : Controller
{
    [HttpGet("metrics")]
    public IActionResult Metrics(string? tab, string? name, string? source)
    {
        // Only source "db" picks historical metrics, newest first. Any other value shows live
        // metrics sorted by name, and FilterSource is set to "db" or "live" to match.
        var historical = source == "db";
        var items = (historical ? telemetry.HistoricalMetrics().OrderByDescending(m => m.CreatedAt) : telemetry.LiveMetrics().OrderBy(m => m.Name))
            .Where(m => string.IsNullOrEmpty(name) || m.Name.Contains(name, StringComparison.OrdinalIgnoreCase))
            .ToList();
        return View(new MetricsViewModel
        {
            ActiveTab = string.IsNullOrEmpty(tab) ? "overview" : tab,
            FilterName = name,
            FilterSource = historical ? "db" : "live",
            Metrics = new ItemList<MetricItem> { Items = items, Total = items.Count },
        });
    }

    [HttpGet("logs")]
    public IActionResult Logs(string? type, string? procedure)
    {
        // Procedures is taken from all logs, not the filtered ones, so the procedure choice keeps
        // every option while a filter is on. The type and procedure filters match exactly.
        var logs = telemetry.Logs();
        return View(new LogsViewModel
        {
            Logs = logs.Where(l => (string.IsNullOrEmpty(type) || l.Type == type)
                                   && (string.IsNullOrEmpty(procedure) || l.ProcedureName == procedure)).ToList(),
            Type = type,
            Procedure = procedure,
            Procedures = logs.Select(l => l.ProcedureName).Distinct().Order().ToList(),
        });
    }

    [HttpGet("traces")]
    public IActionResult Traces() =>
        View(telemetry.Spans().GroupBy(s => s.TraceId).Select(g => Trace(g.Key, g.ToList()))
            .OrderByDescending(t => t.Roots[0].StartTime).ToList());

    [HttpGet("traces/{traceId}")]
    public IActionResult TraceDetail(string traceId)
    {
        var spans = telemetry.Spans().Where(s => s.TraceId == traceId).ToList();
        return spans.Count == 0 ? NotFound() : View("Trace", Trace(traceId, spans));
    }

    private static TraceViewModel Trace(string traceId, List<SpanItem> spans)
    {
        var ids = spans.Select(s => s.SpanId).ToHashSet();
        // A span is a root when it has no parent or its parent is not in this trace, so a span
        // whose parent was never recorded still shows.
        var roots = spans.Where(s => s.ParentSpanId is null || !ids.Contains(s.ParentSpanId)).OrderBy(s => s.StartTime).ToList();
        // Each span that is not a root is grouped under its parent id, with children sorted by
        // start. TotalDuration is the longest root, not a sum: a procedure span of 40 ms with two
        // sql spans of 10 ms gives 40.
        return new TraceViewModel
        {
            TraceId = traceId,
            Roots = roots,
            ChildMap = spans.Where(s => !roots.Contains(s)).GroupBy(s => s.ParentSpanId!)
                .ToDictionary(g => g.Key, g => g.OrderBy(s => s.StartTime).ToList()),
            TotalDuration = roots.Max(s => s.DurationMs),
            Failed = spans.Any(s => s.ErrorMessage is not null),
        };
    }

    [HttpGet("exceptions")]
    public IActionResult Exceptions() => View(telemetry.Exceptions());

    [HttpGet("procedures")]
    public IActionResult Procedures() => View(procedures.Names());

    [HttpGet("backups")]
    public IActionResult Backups() => View(backups.List());

    [HttpPost("backups/upload"), DisableRequestSizeLimit, RequestFormLimits(MultipartBodyLengthLimit = long.MaxValue)]
    public async Task<IActionResult> Upload(IFormFile? file)
    {
        if (file is null) return BadRequest(new { message = "No file was sent." });
        try
        {
            await using var content = file.OpenReadStream();
            // Only ArgumentException from the store becomes a 400 with its message. Any other
            // exception propagates, cancellation after the client aborts included.
            var saved = await backups.SaveAsync(file.FileName, content, file.Length, HttpContext.RequestAborted);
            return Ok(new { name = saved.Name, size = saved.Size });
        }
        catch (ArgumentException ex)
        {
            return BadRequest(new { message = ex.Message });
        }
    }
}
