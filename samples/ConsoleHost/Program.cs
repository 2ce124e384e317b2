// The example host: the server stand-in with its data folder, the console at /console, and the
// host's own procedures and schedules. Its URL comes from --urls.
using SmartData.Console;
using SmartData.Server.Code;
using SmartData.Server.WebExtensions;
using SmartData.Tasks;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSmartDataServer();
builder.Services.AddSmartDataConsole();

var app = builder.Build();
app.MapSmartDataConsole();

// IF NOT EXISTS lets each procedure run this first, so whichever runs first on a new demo database
// creates the table, and later runs leave it as it is.
const string ordersTable =
    "CREATE TABLE IF NOT EXISTS orders (id INTEGER PRIMARY KEY, customer TEXT NOT NULL, amount REAL NOT NULL, created_at TEXT NOT NULL)";

var procedures = app.Services.GetRequiredService<ProcedureRegistry>();
procedures.Register("orders_add", async context =>
{
    await context.ExecuteAsync("demo", ordersTable);
    // NextDouble is in [0, 1), so after rounding to cents the amount lies from 0 to 100 (0.4271
    // gives 42.71). This procedure never writes a negative amount, so orders_check can fail only
    // on rows put there another way, such as a table import.
    var amount = Math.Round(Random.Shared.NextDouble() * 100, 2);
    await context.ExecuteAsync("demo", "INSERT INTO orders (customer, amount, created_at) VALUES (@customer, @amount, @createdAt)",
        new Dictionary<string, object?> { ["customer"] = "walk-in", ["amount"] = amount, ["createdAt"] = DateTime.Now.ToString("s") });
    context.Log($"Added an order of {amount:0.00} for walk-in.");
});
procedures.Register("orders_check", async context =>
{
    await context.ExecuteAsync("demo", ordersTable);
    // ORDER BY id makes the message name the negative order with the lowest id; the throw ends the
    // procedure before its success log.
    var negative = await context.QueryAsync("demo", "SELECT id, amount FROM orders WHERE amount < 0 ORDER BY id");
    if (negative.Count > 0)
        throw new InvalidOperationException($"Order {negative[0]["id"]} has a negative amount ({negative[0]["amount"]}).");
    context.Log("Every order has an amount of zero or more.");
});

var scheduler = app.Services.GetRequiredService<Scheduler>();
scheduler.Add(new Schedule
{
    Name = "Add an order", ProcedureName = "orders_add", Description = "Adds a walk-in order to demo.orders.",
    OwnerUser = "admin", FreqType = "Every", FreqInterval = 1, FreqUnit = "minutes",
});
scheduler.Add(new Schedule
{
    Name = "Check orders", ProcedureName = "orders_check", Description = "Fails while an order has a negative amount.",
    OwnerUser = "admin", FreqType = "Every", FreqInterval = 5, FreqUnit = "minutes",
    BetweenStart = new TimeSpan(8, 0, 0), BetweenEnd = new TimeSpan(18, 0, 0),
    RetryAttempts = 3, RetryIntervalSeconds = 30, JitterSeconds = 5,
});

// Run blocks until shutdown, so the procedures and schedules above are registered before the host
// serves any request.
app.Run();
