using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;

namespace SmartData.Console;

/// <summary>The console's start, called by the host app.</summary>
public static class ConsoleExtensions
{
    /// <summary>Registers MVC with the console's controllers and views, and ConsoleRoutes as a singleton.</summary>
    public static IServiceCollection AddSmartDataConsole(this IServiceCollection services, Action<ConsoleRoutes>? configure = null)
    {
        var routes = new ConsoleRoutes();
        configure?.Invoke(routes);
        services.AddSingleton(routes);
        services.AddControllersWithViews(options => options.Conventions.Add(new PrefixConvention(routes.Prefix)))
            .AddApplicationPart(typeof(ConsoleRoutes).Assembly);
        return services;
    }

    /// <summary>Maps the console's routes, each under "/" + Prefix.</summary>
    public static IEndpointRouteBuilder MapSmartDataConsole(this IEndpointRouteBuilder endpoints)
    {
        endpoints.MapControllers();
        return endpoints;
    }

    /// <summary>Puts Prefix in front of the route of each of the console's actions.</summary>
    private sealed class PrefixConvention(string prefix) : IControllerModelConvention
    {
        public void Apply(ControllerModel controller)
        {
            if (controller.ControllerType.Assembly != typeof(ConsoleRoutes).Assembly) return;
            foreach (var selector in controller.Selectors)
                selector.AttributeRouteModel = AttributeRouteModel.CombineAttributeRouteModel(
                    new AttributeRouteModel(new RouteAttribute(prefix)), selector.AttributeRouteModel);
        }
    }
}
