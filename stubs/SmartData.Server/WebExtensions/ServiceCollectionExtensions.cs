// Stand-in for the SmartData server package: how a host adds it.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using SmartData.Server.Code;
using SmartData.Server.Logging;
using SmartData.Tasks;

namespace SmartData.Server.WebExtensions;

public static class ServiceCollectionExtensions
{
    /// <summary>Adds the server: its settings from the "SmartData" section, the database store, procedures, telemetry, scheduler and backups.</summary>
    public static IServiceCollection AddSmartDataServer(this IServiceCollection services)
    {
        services.TryAddSingleton(TimeProvider.System);
        services.AddSingleton(sp => sp.GetRequiredService<IConfiguration>().GetSection("SmartData").Get<SmartDataOptions>() ?? new SmartDataOptions());
        services.AddSingleton(sp => new DatabaseStore(Path.Combine(
            sp.GetRequiredService<IHostEnvironment>().ContentRootPath, sp.GetRequiredService<SmartDataOptions>().DataFolder)));
        services.AddSingleton<BackupStore>();
        services.AddSingleton<Telemetry>();
        services.AddSingleton<ProcedureRegistry>();
        services.AddSingleton<ProcedureExecutor>();
        services.AddSingleton<Scheduler>();
        services.AddHostedService<SchedulerService>();
        services.AddHostedService<MetricsFlushService>();
        return services;
    }
}
