// Stand-in for the SmartData server package: schedules that fire stored procedures, their runs,
// retries and cancellation, kept in memory.
using System.Diagnostics;
using Microsoft.Extensions.Hosting;
using SmartData.Server.Code;

namespace SmartData.Tasks;

public class ScheduleRun
{
    public int ScheduleId { get; set; }
    public string ScheduleName { get; set; } = "";
    public string ProcedureName { get; set; } = "";
    public int AttemptNumber { get; set; }
    /// <summary>Claimed, Running, Succeeded, Failed or Cancelled.</summary>
    public string Outcome { get; set; } = "Claimed";
    /// <summary>When it started; while Claimed, when it is due to start.</summary>
    public DateTime StartedOn { get; set; }
    public long? DurationMs { get; set; }
    public string InstanceId { get; set; } = "";
    public string? Message { get; set; }
    internal CancellationTokenSource? Cancellation { get; set; }
}

public class Schedule
{
    public int Id { get; set; }
    public string Name { get; set; } = "";
    public string ProcedureName { get; set; } = "";
    public string? Description { get; set; }
    public bool Enabled { get; set; } = true;
    public string OwnerUser { get; set; } = "";
    /// <summary>"Every" (FreqInterval FreqUnit, only between BetweenStart and BetweenEnd when both are set) or "Daily" (at TimeOfDay, every FreqInterval days).</summary>
    public string FreqType { get; set; } = "Every";
    public int FreqInterval { get; set; } = 1;
    /// <summary>seconds, minutes, hours or days.</summary>
    public string FreqUnit { get; set; } = "minutes";
    public TimeSpan? TimeOfDay { get; set; }
    public TimeSpan? BetweenStart { get; set; }
    public TimeSpan? BetweenEnd { get; set; }
    /// <summary>Total attempts, the first included.</summary>
    public int RetryAttempts { get; set; } = 1;
    public int RetryIntervalSeconds { get; set; }
    public int JitterSeconds { get; set; }
    public DateTime? NextRunOn { get; set; }
    public DateTime? LastRunOn { get; set; }

    internal List<ScheduleRun> Runs { get; } = new();

    public List<ScheduleRun> RecentRuns
    {
        get { lock (Runs) return Enumerable.Reverse(Runs).Take(20).ToList(); }
    }

    public string? LastOutcome
    {
        get { lock (Runs) return Runs.LastOrDefault()?.Outcome; }
    }

    private bool Daily => FreqType == "Daily" || FreqUnit == "days";

    public string FreqSummary
    {
        get
        {
            var every = FreqInterval > 1 ? $"Every {FreqInterval} " : "Every ";
            if (FreqType == "Daily")
                return (FreqInterval > 1 ? every + "days" : "Daily") + $" at {TimeOfDay ?? TimeSpan.Zero:hh\\:mm}";
            var unit = FreqInterval > 1 ? FreqUnit : FreqUnit.TrimEnd('s');
            var window = BetweenStart is not null && BetweenEnd is not null ? $", {BetweenStart:hh\\:mm}–{BetweenEnd:hh\\:mm}" : "";
            return every + unit + window;
        }
    }

    /// <summary>The fire times after a moment, in order, as the frequency gives them.</summary>
    public IEnumerable<DateTime> NextFires(DateTime after)
    {
        var interval = Math.Max(1, FreqInterval);
        var step = FreqUnit switch
        {
            "seconds" => TimeSpan.FromSeconds(interval),
            "minutes" => TimeSpan.FromMinutes(interval),
            "hours" => TimeSpan.FromHours(interval),
            _ => TimeSpan.FromDays(1),
        };
        // The pattern repeats each day (each interval days for a daily one): past that many days with no fire, there is none.
        var period = Daily ? interval : 1;
        var emptyDays = 0;
        for (var day = after.Date; emptyDays <= period; day = day.AddDays(1))
        {
            var any = false;
            if (Daily)
            {
                var at = day + (TimeOfDay ?? TimeSpan.Zero);
                if ((day - DateTime.MinValue).Days % interval == 0 && at > after && InWindow(at.TimeOfDay))
                {
                    any = true;
                    yield return at;
                }
            }
            else
            {
                var first = day + step * (after < day ? 0 : Math.Floor((after - day) / step) + 1);
                for (var at = first; at < day.AddDays(1); at += step)
                {
                    if (!InWindow(at.TimeOfDay)) continue;
                    any = true;
                    yield return at;
                }
            }
            emptyDays = any ? 0 : emptyDays + 1;
        }
    }

    private bool InWindow(TimeSpan time)
    {
        if (BetweenStart is not { } start || BetweenEnd is not { } end) return true;
        return start <= end ? time >= start && time <= end : time >= start || time <= end;
    }
}

public class Scheduler(ProcedureExecutor executor, TimeProvider clock)
{
    private readonly object _lock = new();
    private readonly List<Schedule> _schedules = new();
    private readonly List<ScheduleRun> _runs = new();

    public string InstanceId { get; } = $"{Environment.MachineName}-{Environment.ProcessId}";

    private DateTime Now => clock.GetLocalNow().DateTime;

    public Schedule Add(Schedule schedule)
    {
        lock (_lock)
        {
            schedule.Id = _schedules.Count == 0 ? 1 : _schedules.Max(s => s.Id) + 1;
            schedule.NextRunOn = NextFire(schedule);
            _schedules.Add(schedule);
        }
        return schedule;
    }

    public List<Schedule> List()
    {
        lock (_lock) return _schedules.ToList();
    }

    public Schedule? Find(int id)
    {
        lock (_lock) return _schedules.FirstOrDefault(s => s.Id == id);
    }

    /// <summary>Every run of every schedule, newest first.</summary>
    public List<ScheduleRun> History()
    {
        lock (_lock) return Enumerable.Reverse(_runs).ToList();
    }

    /// <summary>The next fire times from now; none for a disabled schedule.</summary>
    public List<DateTime> Preview(Schedule schedule, int count = 5) =>
        schedule.Enabled ? schedule.NextFires(Now).Take(count).ToList() : new List<DateTime>();

    private DateTime? NextFire(Schedule schedule) => Preview(schedule, 1).Cast<DateTime?>().FirstOrDefault();

    public void SetEnabled(Schedule schedule, bool enabled)
    {
        lock (_lock)
        {
            schedule.Enabled = enabled;
            schedule.NextRunOn = NextFire(schedule);
        }
    }

    public void SetRetry(Schedule schedule, int retryAttempts, int retryIntervalSeconds, int jitterSeconds)
    {
        lock (_lock)
        {
            schedule.RetryAttempts = retryAttempts;
            schedule.RetryIntervalSeconds = retryIntervalSeconds;
            schedule.JitterSeconds = jitterSeconds;
        }
    }

    /// <summary>Starts attempt 1 at once, whatever the next fire time.</summary>
    public ScheduleRun RunNow(Schedule schedule)
    {
        var run = Claim(schedule, 1, Now);
        Start(run);
        return run;
    }

    /// <summary>Ends every Claimed or Running run of the schedule as Cancelled; a running procedure through its token.</summary>
    public int Cancel(Schedule schedule)
    {
        lock (_lock)
        {
            var pending = _runs.Where(r => r.ScheduleId == schedule.Id && r.Outcome is "Claimed" or "Running").ToList();
            foreach (var run in pending)
            {
                run.Outcome = "Cancelled";
                run.Message = "Cancelled by a user.";
                run.Cancellation?.Cancel();
            }
            return pending.Count;
        }
    }

    /// <summary>Claims a run for each due schedule, after a random 0 to JitterSeconds wait, and starts each claimed run that is due.</summary>
    public void Tick()
    {
        var now = Now;
        List<ScheduleRun> due;
        lock (_lock)
        {
            foreach (var schedule in _schedules.Where(s => s.Enabled && s.NextRunOn <= now))
            {
                Claim(schedule, 1, now.AddSeconds(Random.Shared.Next(0, Math.Max(0, schedule.JitterSeconds) + 1)));
                schedule.NextRunOn = NextFire(schedule);
            }
            due = _runs.Where(r => r.Outcome == "Claimed" && r.StartedOn <= now).ToList();
        }
        foreach (var run in due) Start(run);
    }

    private ScheduleRun Claim(Schedule schedule, int attempt, DateTime dueOn)
    {
        var run = new ScheduleRun
        {
            ScheduleId = schedule.Id, ScheduleName = schedule.Name, ProcedureName = schedule.ProcedureName,
            AttemptNumber = attempt, Outcome = "Claimed", StartedOn = dueOn, InstanceId = InstanceId,
        };
        lock (_lock)
        {
            _runs.Add(run);
            lock (schedule.Runs) schedule.Runs.Add(run);
        }
        return run;
    }

    private void Start(ScheduleRun run)
    {
        var schedule = Find(run.ScheduleId)!;
        lock (_lock)
        {
            if (run.Outcome != "Claimed") return;
            run.Outcome = "Running";
            schedule.LastRunOn = run.StartedOn = Now;
            run.Cancellation = new CancellationTokenSource();
        }
        var token = run.Cancellation.Token;
        _ = Task.Run(async () =>
        {
            var watch = Stopwatch.StartNew();
            string outcome = "Succeeded";
            string? message = null;
            try
            {
                await executor.RunAsync(run.ProcedureName, token);
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested)
            {
                outcome = "Cancelled";
            }
            catch (Exception ex)
            {
                outcome = "Failed";
                message = ex.Message;
            }
            lock (_lock)
            {
                run.DurationMs = watch.ElapsedMilliseconds;
                if (run.Outcome != "Running") return; // cancelled meanwhile
                run.Outcome = outcome;
                run.Message = message ?? run.Message;
                if (outcome == "Failed" && run.AttemptNumber < schedule.RetryAttempts)
                    Claim(schedule, run.AttemptNumber + 1, Now.AddSeconds(schedule.RetryIntervalSeconds));
            }
        });
    }
}

/// <summary>Fires the due schedules, once a second of the server's clock.</summary>
public class SchedulerService(Scheduler scheduler, TimeProvider clock) : BackgroundService
{
    private readonly PeriodicTimer _timer = new(TimeSpan.FromSeconds(1), clock);

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        using var timer = _timer;
        do scheduler.Tick();
        while (await timer.WaitForNextTickAsync(stoppingToken));
    }
}
