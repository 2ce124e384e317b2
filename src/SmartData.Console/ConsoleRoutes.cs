namespace SmartData.Console;

/// <summary>Where the console is mounted: every route and link is "/" + Prefix + path.</summary>
public class ConsoleRoutes
{
    /// <summary>The path without a leading or trailing slash; the views add "/", so a slash here gives "//".</summary>
    public string Prefix { get; set; } = "console";
}
