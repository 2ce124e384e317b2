/*
 * Registers procedures in the host's ProcedureRegistry and runs them through ProcedureExecutor, or
 * writes metrics straight into Telemetry. It then reads the console's metrics, logs, traces,
 * exceptions and procedures pages to check that each run shows up there. Row pulls the cell texts
 * of one table row out of the decoded HTML, so assertions can compare values by position. The last
 * test advances the fake clock to make MetricsFlushService write history, then checks that the
 * historical totals agree with the live ones.
 */
using System.Text.RegularExpressions;
using SmartData.Server.Code;
using SmartData.Server.Logging;

namespace SmartData.Console.Tests;

public class ProcedureTests
{
    /// <summary>The cells of the table row whose first cell is the name.</summary>
    private static List<string> Row(string page, string name)
    {
        // Slices from the first occurrence of name followed by "</td>", so name must be the full
        // text of a cell; if it is absent, IndexOf gives -1, the slice throws and the test fails.
        var row = page[page.IndexOf(name + "</td>", StringComparison.Ordinal)..];
        row = row[..row.IndexOf("</tr>", StringComparison.Ordinal)];
        // The slice lost the '>' that closed the name's opening tag; prefixing name + "</td>"
        // supplies one, so the name is captured as the first cell. For example,
        // "<td>a=1</td><td>2</td>" gives ["a=1", "2"].
        return Regex.Matches(name + "</td>" + row, @">\s*([^<>]*?)\s*</td>").Select(m => m.Groups[1].Value).ToList();
    }

    [Fact]
    public async Task A_run_shows_on_metrics_logs_traces_and_procedures()
    {
        using var app = new ConsoleApp();
        app.Get<ProcedureRegistry>().Register("t_add", async context =>
        {
            await context.ExecuteAsync("t", "CREATE TABLE IF NOT EXISTS numbers (n INTEGER)");
            context.Log("added a number");
        });

        await app.Get<ProcedureExecutor>().RunAsync("t_add");

        // The first three cells are name, tags and value: one run counts 1 under rpc.requests,
        // tagged with the procedure.
        Assert.Equal(new[] { "rpc.requests", "procedure=t_add", "1" }, Row(await app.Page("/console/metrics?tab=counters&name=rpc.requests"), "rpc.requests")[..3]);
        var histograms = await app.Page("/console/metrics?tab=histograms");
        // One run executing one SQL statement gives 1 in the second cell of both the procedure's
        // and the statement's histogram rows.
        Assert.Equal("1", Row(histograms, "rpc.duration_ms")[1]);
        Assert.Equal("1", Row(histograms, "sql.duration_ms")[1]);
        Assert.Contains("added a number", await app.Page("/console/logs?procedure=t_add"));
        Assert.Contains(">t_add</a>", await app.Page("/console/traces"));
        // The trace page is keyed by the trace id of the span named after the procedure.
        var trace = app.Get<Telemetry>().Spans().First(s => s.Name == "t_add").TraceId;
        var tree = await app.Page($"/console/traces/{trace}");
        Assert.Contains(">sql</span>", tree);
        Assert.Contains("CREATE TABLE IF NOT EXISTS numbers (n INTEGER)", tree);
        Assert.Contains(">t_add</div>", await app.Page("/console/procedures"));
        // Only the text after the "Total Requests" label is searched, so ">1</div>" must be that
        // card's figure and not another number on the dashboard.
        Assert.Contains(">1</div>", (await app.Page("/console")).Split("Total Requests")[1]);
    }

    [Fact]
    public async Task A_failing_run_records_its_exception_error_span_and_error_log_and_still_throws()
    {
        using var app = new ConsoleApp();
        app.Get<ProcedureRegistry>().Register("t_fail", _ => throw new InvalidOperationException("amount below zero"));

        // The executor rethrows the procedure's exception after recording it.
        await Assert.ThrowsAsync<InvalidOperationException>(() => app.Get<ProcedureExecutor>().RunAsync("t_fail"));

        var exceptions = await app.Page("/console/exceptions");
        Assert.Contains("System.InvalidOperationException", exceptions);
        Assert.Contains("amount below zero", exceptions);
        Assert.Contains("amount below zero", await app.Page("/console"));
        Assert.Contains("amount below zero", await app.Page("/console/logs?type=error"));
        // The error entry must not appear under the info filter.
        Assert.DoesNotContain("amount below zero", await app.Page("/console/logs?type=info"));
        Assert.Equal(new[] { "rpc.errors", "procedure=t_fail", "1" }, Row(await app.Page("/console/metrics?tab=counters&name=rpc.errors"), "rpc.errors")[..3]);
        var trace = app.Get<Telemetry>().Spans().First(s => s.Name == "t_fail").TraceId;
        var tree = await app.Page($"/console/traces/{trace}");
        Assert.Contains(">Error</span>", tree);
        Assert.Contains(">System.InvalidOperationException</div>", tree);
        Assert.Contains("failed", await app.Page("/console/traces"));
    }

    [Fact]
    public async Task Metrics_are_kept_per_tag_set_and_the_name_filter_matches_a_part()
    {
        using var app = new ConsoleApp();
        var telemetry = app.Get<Telemetry>();
        telemetry.Count("t.hits", "a=1");
        // Two counts with the same name and tags add up to one metric with value 2; a=2 is a
        // separate tag set, and t.other does not contain "hits".
        telemetry.Count("t.hits", "a=1");
        telemetry.Count("t.hits", "a=2");
        telemetry.Count("t.other", null);

        var page = await app.Page("/console/metrics?tab=counters&name=hits");

        // Two rows: one for each t.hits tag set, while the name filter drops t.other.
        Assert.Contains("2 metric(s)", page);
        Assert.Equal("2", Row(page, "a=1")[1]);
        Assert.Equal("1", Row(page, "a=2")[1]);
        Assert.DoesNotContain("t.other", page);
    }

    [Fact]
    public async Task Historical_overview_adds_up_each_flush_interval_to_the_true_totals()
    {
        using var app = new ConsoleApp();
        app.Get<ProcedureRegistry>().Register("t_ok", _ => Task.CompletedTask);
        app.Get<ProcedureRegistry>().Register("t_bad", _ => throw new InvalidOperationException("bad"));
        var executor = app.Get<ProcedureExecutor>();
        var telemetry = app.Get<Telemetry>();
        // Advancing the fake clock by FlushSeconds fires the flush timer, which flushes on a
        // background task. Nothing else moves the clock, so the flush's rows are stamped with
        // telemetry.Now, and Eventually polls until such a row exists.
        async Task Flush()
        {
            app.Clock.Advance(TimeSpan.FromSeconds(ConsoleApp.FlushSeconds));
            await ConsoleApp.Eventually(() => telemetry.HistoricalMetrics().Any(m => m.CreatedAt == telemetry.Now), "a flush");
        }
        // Reads the text of the div that follows the label's div, for example "Total
        // Requests</div><div class="v">4</div>" gives "4".
        string Card(string page, string label) => Regex.Match(page, label + @"</div>\s*<div[^>]*>([^<]*)</div>").Groups[1].Value;

        await executor.RunAsync("t_ok");
        await Assert.ThrowsAsync<InvalidOperationException>(() => executor.RunAsync("t_bad"));
        // First interval: 2 requests, 1 error; second: 2 requests, 0 errors. Counters are flushed
        // as increases, so the history sums to 4 and 1; cumulative rows would have summed to 2 + 4
        // = 6.
        await Flush();
        await executor.RunAsync("t_ok");
        await executor.RunAsync("t_ok");
        await Flush();

        // source=db asks for the flushed history; the plain path below gives the live totals,
        // which must match.
        var historical = await app.Page("/console/metrics?source=db");
        Assert.Equal(("4", "1"), (Card(historical, "Total Requests"), Card(historical, "Total Errors")));
        // Auto-refresh asks with the page's source and name, and swaps the figures inside #metrics-content, which keeps its trigger.
        Assert.Contains("el.setAttribute('hx-include', \"[name='name'],[name='source']\");", historical);
        Assert.Contains("el.setAttribute('hx-select', '#metrics-content > *');", historical);
        var live = await app.Page("/console/metrics");
        Assert.Equal(("4", "1"), (Card(live, "Total Requests"), Card(live, "Total Errors")));
    }
}
