// Stand-in for the cloud service and its sign-in service, run on its own:
//   dotnet run --project stubs/PowerCommandCloud.Server -- --port 5099
//   dotnet run --project stubs/PowerCommandCloud.Server -- --urls http://127.0.0.1:5099
// Serves until stopped (Ctrl+C). Without an option it listens on port 5099.
namespace PowerCommandCloud.Server;

internal static class Program
{
    static async Task Main(string[] args)
    {
        var url = "http://127.0.0.1:5099";
        for (var i = 0; i + 1 < args.Length; i++)
        {
            if (args[i] == "--port")
                url = $"http://127.0.0.1:{int.Parse(args[i + 1])}";
            else if (args[i] == "--urls")
                url = args[i + 1];
        }

        await using var server = await ServerHost.StartAsync(url);
        Console.WriteLine($"Listening on {server.BaseUrl}");
        await server.WaitForShutdownAsync();
    }
}
