/*
 * Lists, filters and acts on the scheduler's schedules, and shows their run history and stats.
 * Actions on one schedule go through Act, which looks the schedule up, runs the change and answers
 * a fresh detail partial that carries a success or error message. The list toggle instead answers
 * the whole schedule table.
 */
using Microsoft.AspNetCore.Mvc;
using SmartData.Console.Models;
using SmartData.Tasks;

namespace SmartData.Console.Controllers;

/// <summary>Schedules that fire procedures: the list, one schedule's detail and actions, history and stats.</summary>
public class SchedulerController(Scheduler scheduler) : Controller
{
    [HttpGet("schedulers")]
    public IActionResult Index(string? search, string? filter) =>
        View(new SchedulerListViewModel
        {
            Schedules = scheduler.List().Where(s =>
                    (string.IsNullOrEmpty(search)
                     || s.ProcedureName.Contains(search, StringComparison.OrdinalIgnoreCase)
                     || s.Name.Contains(search, StringComparison.OrdinalIgnoreCase))
                    && filter switch { "enabled" => s.Enabled, "disabled" => !s.Enabled, _ => true })
                .ToList(),
            Search = search,
            Filter = filter,
        });

    [HttpPost("schedulers/{id:int}/toggle")]
    public IActionResult Toggle(int id, bool enabled)
    {
        var schedule = scheduler.Find(id);
        if (schedule is not null) scheduler.SetEnabled(schedule, enabled);
        // The table is rebuilt from the full list, not from the current search or filter. An
        // unknown id gives an error message in the table rather than 404.
        return PartialView("_ScheduleTable", new SchedulerListViewModel
        {
            Schedules = scheduler.List(),
            SuccessMessage = schedule is null ? null : $"{schedule.Name} {(enabled ? "enabled" : "disabled")}.",
            ErrorMessage = schedule is null ? $"No schedule with id {id}." : null,
        });
    }

    [HttpGet("schedulers/{id:int}")]
    public IActionResult Detail(int id) => scheduler.Find(id) is { } schedule ? View("_DetailBody", DetailOf(schedule)) : NotFound();

    [HttpPost("schedulers/{id:int}/start")]
    public IActionResult Start(int id) => Act(id, schedule =>
    {
        var run = scheduler.RunNow(schedule);
        return $"Started {schedule.ProcedureName}, attempt {run.AttemptNumber}.";
    });

    [HttpPost("schedulers/{id:int}/cancel")]
    public IActionResult Cancel(int id) => Act(id, schedule => $"Cancelled {scheduler.Cancel(schedule)} run(s).");

    [HttpPost("schedulers/{id:int}/toggle-detail")]
    public IActionResult ToggleDetail(int id, bool enabled) => Act(id, schedule =>
    {
        scheduler.SetEnabled(schedule, enabled);
        return enabled ? "Schedule enabled." : "Schedule disabled.";
    });

    [HttpPost("schedulers/{id:int}/edit")]
    public IActionResult Edit(int id, string? retryAttempts, string? retryIntervalSeconds, string? jitterSeconds)
    {
        // int.TryParse only checks for whole numbers, so "-3" or " 5 " gets through to SetRetry.
        // If any of the three fails, Act runs an action that does nothing, and it still answers
        // 404 for an unknown id.
        if (!int.TryParse(retryAttempts, out var attempts) || !int.TryParse(retryIntervalSeconds, out var interval)
            || !int.TryParse(jitterSeconds, out var jitter))
            return Act(id, _ => null, "Retry attempts, retry interval and jitter must each be a whole number; nothing was saved.");
        return Act(id, schedule =>
        {
            scheduler.SetRetry(schedule, attempts, interval, jitter);
            return "Retry settings saved.";
        });
    }

    /// <summary>Does an action on a schedule and answers its detail body with what happened.</summary>
    private IActionResult Act(int id, Func<Schedule, string?> action, string? error = null)
    {
        if (scheduler.Find(id) is not { } schedule) return NotFound();
        var message = action(schedule);
        // The model is built after the action has run, so the preview and settings it shows
        // already include the change.
        var model = DetailOf(schedule);
        model.SuccessMessage = message;
        // On a failed edit the action returns null, so only the error message is shown.
        model.ErrorMessage = error;
        return PartialView("_DetailBody", model);
    }

    private SchedulerDetailViewModel DetailOf(Schedule schedule) =>
        new() { Schedule = schedule, Preview = scheduler.Preview(schedule) };

    [HttpGet("schedulers/history")]
    public IActionResult History(string? outcome, string? procedureName, int? limit)
    {
        var model = new SchedulerHistoryViewModel { Outcome = outcome, ProcedureName = procedureName, Limit = limit ?? 50 };
        // Outcome must match exactly, while the procedure name is a case-insensitive substring.
        // Take comes after the filters, so the limit (50 by default) counts matching runs, and a
        // limit of zero or less gives none.
        model.Runs = scheduler.History()
            .Where(r => (string.IsNullOrEmpty(outcome) || r.Outcome == outcome)
                        && (string.IsNullOrEmpty(procedureName) || r.ProcedureName.Contains(procedureName, StringComparison.OrdinalIgnoreCase)))
            .Take(model.Limit)
            .ToList();
        return View(model);
    }

    [HttpGet("schedulers/stats")]
    public IActionResult Stats() => View(scheduler.History());
}
