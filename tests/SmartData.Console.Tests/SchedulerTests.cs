/*
 * Exercises the console's scheduler pages end to end. Each test builds a fresh ConsoleApp,
 * registers a procedure body and its schedule through Add, then drives the /console/schedulers
 * routes with Page and Post, checking both the returned HTML and the Schedule object that Add
 * returned. Runs reads the scheduler's history for one procedure; tests wait on it through
 * ConsoleApp.Eventually because a started run ends after the request has answered. Retry tests
 * move time with app.Clock.Advance instead of waiting, so later attempts are released only when
 * the test advances the clock.
 */
using System.Net;
using SmartData.Server.Code;
using SmartData.Tasks;

namespace SmartData.Console.Tests;

public class SchedulerTests
{
    /// <summary>
    /// Registers the body before adding the schedule, so the procedure exists when the schedule
    /// fires. With no schedule given, Add uses a daily one at 03:00. It always overwrites
    /// ProcedureName, and when Name is empty it derives one, e.g. "t_toggle" becomes "t_toggle
    /// schedule", which the toggle test's message relies on. The returned object is kept by the
    /// tests for its Id and read later to see state changes.
    /// </summary>
    private static Schedule Add(ConsoleApp app, string procedure, Func<ProcedureContext, Task> body, Schedule? schedule = null)
    {
        app.Get<ProcedureRegistry>().Register(procedure, body);
        schedule ??= new Schedule { FreqType = "Daily", TimeOfDay = new TimeSpan(3, 0, 0) };
        schedule.ProcedureName = procedure;
        schedule.Name = schedule.Name == "" ? procedure + " schedule" : schedule.Name;
        return app.Get<Scheduler>().Add(schedule);
    }

    /// <summary>
    /// Filters history by procedure name only; tests treat [0] as the newest run, since the retry
    /// test expects attempt numbers in the order 3, 2, 1.
    /// </summary>
    private static List<ScheduleRun> Runs(ConsoleApp app, string procedure) =>
        app.Get<Scheduler>().History().Where(r => r.ProcedureName == procedure).ToList();

    [Fact]
    public async Task List_searches_procedure_and_schedule_names_and_filters_by_state()
    {
        using var app = new ConsoleApp();
        // t_alpha must be found both by its procedure name with search=ALPHA and by its schedule
        // name Nightly with search=night, so search is case-insensitive and covers both names;
        // t_beta is added disabled to separate the two filters.
        Add(app, "t_alpha", _ => Task.CompletedTask, new Schedule { Name = "Nightly", FreqType = "Daily" });
        Add(app, "t_beta", _ => Task.CompletedTask, new Schedule { Enabled = false });

        var byProcedure = await app.Page("/console/schedulers?search=ALPHA");
        var byName = await app.Page("/console/schedulers?search=night");
        var disabled = await app.Page("/console/schedulers?filter=disabled");
        var enabled = await app.Page("/console/schedulers?filter=enabled");

        Assert.Contains(">t_alpha</a>", byProcedure);
        Assert.DoesNotContain(">t_beta</a>", byProcedure);
        Assert.Contains(">t_alpha</a>", byName);
        Assert.Contains(">t_beta</a>", disabled);
        Assert.DoesNotContain(">t_alpha</a>", disabled);
        Assert.Contains(">t_alpha</a>", enabled);
        Assert.DoesNotContain(">t_beta</a>", enabled);
    }

    [Fact]
    public async Task Toggle_from_the_list_answers_the_table_with_a_message()
    {
        using var app = new ConsoleApp();
        var schedule = Add(app, "t_toggle", _ => Task.CompletedTask);

        // The list's toggle answers with the schedule-table fragment plus a message, not a whole
        // page; an unknown id answers with a message rather than an error status.
        var table = await app.Post($"/console/schedulers/{schedule.Id}/toggle", new() { ["enabled"] = "false" });
        var unknown = await app.Post("/console/schedulers/999/toggle", new() { ["enabled"] = "true" });

        Assert.StartsWith("\r\n<div id=\"schedule-table\">", table);
        Assert.Contains("t_toggle schedule disabled.", table);
        Assert.False(schedule.Enabled);
        // Disabling clears NextRunOn on the very object Add returned.
        Assert.Null(schedule.NextRunOn);
        Assert.Contains("No schedule with id 999.", unknown);
    }

    [Fact]
    public async Task Detail_shows_the_schedule_and_its_next_fires_and_an_unknown_id_answers_404()
    {
        using var app = new ConsoleApp();
        var schedule = Add(app, "t_detail", _ => Task.CompletedTask,
            new Schedule { FreqType = "Daily", TimeOfDay = new TimeSpan(6, 30, 0), Description = "Loads the day", OwnerUser = "ops" });

        var page = await app.Page($"/console/schedulers/{schedule.Id}");

        Assert.Contains("<div id=\"detail-body\">", page);
        Assert.Contains("Loads the day", page);
        Assert.Contains(">06:30</dd>", page);
        // Five occurrences of the 06:30:00 time mark the upcoming fires that the detail page lists
        // for a daily schedule.
        Assert.Equal(5, page.Split(" 06:30:00</span>").Length - 1);
        Assert.Equal(HttpStatusCode.NotFound, (await app.Client.GetAsync("/console/schedulers/999")).StatusCode);
    }

    [Fact]
    public async Task Run_now_runs_attempt_1_at_once_and_history_and_stats_show_it()
    {
        using var app = new ConsoleApp();
        var schedule = Add(app, "t_now", _ => Task.CompletedTask);

        var body = await app.Post($"/console/schedulers/{schedule.Id}/start");
        // The start post answers before the procedure has finished, so the succeeded outcome is
        // awaited from history.
        await ConsoleApp.Eventually(() => Runs(app, "t_now").FirstOrDefault()?.Outcome == "Succeeded", "the run succeeds");

        Assert.Contains("Started t_now, attempt 1.", body);
        // procedureName=t_n still finds t_now, so the history filter matches part of a name.
        var history = await app.Page("/console/schedulers/history?procedureName=t_n");
        Assert.Contains(">t_now</td>", history);
        Assert.Contains(">Succeeded</span>", history);
        var stats = await app.Page("/console/schedulers/stats");
        Assert.Contains(">t_now</td>", stats);
        Assert.Contains(" ms</td>", stats);
    }

    [Fact]
    public async Task Cancel_ends_a_running_procedure_through_its_token()
    {
        using var app = new ConsoleApp();
        // This body never finishes by itself; only the context's CancellationToken ends it, which
        // is what the cancel route must trigger.
        var schedule = Add(app, "t_long", context => Task.Delay(Timeout.Infinite, context.CancellationToken));
        await app.Post($"/console/schedulers/{schedule.Id}/start");

        var body = await app.Post($"/console/schedulers/{schedule.Id}/cancel");

        Assert.Contains("Cancelled 1 run(s).", body);
        Assert.Contains(">Cancelled</span>", body);
        // The cancel answer already shows Cancelled, but DurationMs is set only once the procedure
        // has ended, so that is awaited before the stored outcome is checked.
        await ConsoleApp.Eventually(() => Runs(app, "t_long")[0].DurationMs is not null, "the procedure ends");
        Assert.Equal("Cancelled", Runs(app, "t_long")[0].Outcome);
    }

    [Fact]
    public async Task Toggle_from_the_detail_and_a_disabled_schedule_has_no_next_fires()
    {
        using var app = new ConsoleApp();
        var schedule = Add(app, "t_off", _ => Task.CompletedTask);

        // The detail toggle answers the detail view; disabling makes it show no upcoming fires,
        // and enabling brings them back.
        var off = await app.Post($"/console/schedulers/{schedule.Id}/toggle-detail", new() { ["enabled"] = "false" });
        Assert.Contains("Schedule disabled.", off);
        Assert.Contains("No upcoming fires", off);

        var on = await app.Post($"/console/schedulers/{schedule.Id}/toggle-detail", new() { ["enabled"] = "true" });
        Assert.Contains("Schedule enabled.", on);
        Assert.DoesNotContain("No upcoming fires", on);
    }

    [Fact]
    public async Task Edit_saves_retry_settings_and_a_blank_field_saves_nothing()
    {
        using var app = new ConsoleApp();
        var schedule = Add(app, "t_edit", _ => Task.CompletedTask);
        var path = $"/console/schedulers/{schedule.Id}/edit";

        var saved = await app.Post(path, new() { ["retryAttempts"] = "4", ["retryIntervalSeconds"] = "30", ["jitterSeconds"] = "2" });
        Assert.Contains("Retry settings saved.", saved);
        Assert.Contains("4 attempt(s), 30 s interval", saved);

        // A blank retryAttempts refuses the whole form, so the other two values are dropped as
        // well and the schedule keeps 4, 30 and 2 from the first post.
        var refused = await app.Post(path, new() { ["retryAttempts"] = "", ["retryIntervalSeconds"] = "99", ["jitterSeconds"] = "9" });
        Assert.Contains("nothing was saved", refused);
        Assert.Equal((4, 30, 2), (schedule.RetryAttempts, schedule.RetryIntervalSeconds, schedule.JitterSeconds));
    }

    [Fact]
    public async Task A_failed_run_is_retried_until_RetryAttempts_runs_have_been_made()
    {
        using var app = new ConsoleApp();
        // Every attempt throws, so with RetryAttempts 3 exactly three runs are expected: attempt 1
        // from start, then attempts 2 and 3, each waiting as Claimed until the clock moves by the
        // 20-second interval.
        var schedule = Add(app, "t_flaky", _ => throw new InvalidOperationException("still broken"),
            new Schedule { RetryAttempts = 3, RetryIntervalSeconds = 20 });

        await app.Post($"/console/schedulers/{schedule.Id}/start");
        foreach (var attempt in new[] { 2, 3 })
        {
            await ConsoleApp.Eventually(() => Runs(app, "t_flaky")[0] is { Outcome: "Claimed" } run && run.AttemptNumber == attempt,
                $"attempt {attempt} is claimed");
            // Advancing by exactly RetryIntervalSeconds releases the claimed attempt; after
            // attempt 3 fails, no further attempt follows.
            app.Clock.Advance(TimeSpan.FromSeconds(20));
        }
        await ConsoleApp.Eventually(() => Runs(app, "t_flaky")[0].Outcome == "Failed", "attempt 3 fails");

        var runs = Runs(app, "t_flaky");
        Assert.Equal(new[] { 3, 2, 1 }, runs.Select(r => r.AttemptNumber));
        Assert.All(runs, r => Assert.Equal("still broken", r.Message));
        // limit=2 cuts the three failed rows down to two.
        var failed = await app.Page("/console/schedulers/history?outcome=Failed&procedureName=t_flaky&limit=2");
        Assert.Equal(2, failed.Split(">t_flaky</td>").Length - 1);
    }

    [Fact]
    public async Task Cancel_ends_a_pending_retry()
    {
        using var app = new ConsoleApp();
        // The hour-long interval keeps attempt 2 waiting as Claimed after attempt 1 fails, so
        // cancel meets a pending retry rather than a running body.
        var schedule = Add(app, "t_retry", _ => throw new InvalidOperationException("down"),
            new Schedule { RetryAttempts = 2, RetryIntervalSeconds = 3600 });
        await app.Post($"/console/schedulers/{schedule.Id}/start");
        await ConsoleApp.Eventually(() => Runs(app, "t_retry").FirstOrDefault()?.Outcome == "Claimed", "attempt 2 is claimed");

        await app.Post($"/console/schedulers/{schedule.Id}/cancel");

        // Newest first: the pending attempt 2 turns Cancelled while attempt 1 stays Failed.
        Assert.Equal(new[] { "Cancelled", "Failed" }, Runs(app, "t_retry").Select(r => r.Outcome));
        Assert.Contains(">Cancelled</span>", await app.Page("/console/schedulers/history?outcome=Cancelled&procedureName=t_retry"));
    }
}
