// The host example: starts the app the way the phone does and lets a person use it from a terminal
// (or a script on standard input).
//   dotnet run --project host [-- --server http://127.0.0.1:5099]
namespace PowerCommandCloud.Host;

internal static class Program
{
    const string Help = "N or tap N: tap item N | type N text | back | yes / no: answer the dialog | open: load the web page | sleep / resume | show | quit";

    /// <summary>
    /// The value after "--server" is used only when one follows the flag. Otherwise a local server
    /// is started.
    /// </summary>
    static async Task<int> Main(string[] args)
    {
        var serverIndex = Array.IndexOf(args, "--server");
        var server = serverIndex >= 0 && serverIndex + 1 < args.Length ? args[serverIndex + 1] : null;
        // The Create option makes the local application data folder if it is missing.
        var preferences = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "PowerCommandCloud", "preferences.json");

        // await using disposes the phone on every way out of Main, including an exception that is
        // not caught below.
        await using var phone = await Phone.StartAsync(server, preferences);
        Console.WriteLine($"The app talks to {phone.ServerUrl}. {Help}");
        await phone.Settle();
        Console.Write(phone.Render(markShown: true));

        // The loop ends when input ends, so a piped script finishes with exit code 0.
        while (Console.ReadLine() is string line)
        {
            // The line is split into at most three words. "type 2 hello world" keeps "hello world"
            // as the third word.
            var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                continue;
            try
            {
                switch (words[0].ToLowerInvariant())
                {
                    case "quit":
                        return 0;
                    // Nothing is done here, so the screen is simply settled and shown again.
                    case "show":
                        break;
                    case "back":
                        phone.Back();
                        break;
                    case "yes":
                    case "no":
                        if (!phone.Answer(words[0].Equals("yes", StringComparison.OrdinalIgnoreCase)))
                            Console.WriteLine("No dialog is showing.");
                        break;
                    case "open":
                        // Any words after "open" are joined with spaces into the extra query.
                        await phone.Open(words.Length > 1 ? string.Join(' ', words.Skip(1)) : null);
                        break;
                    case "sleep":
                        phone.Sleep();
                        break;
                    case "resume":
                        phone.Resume();
                        break;
                    // "type" needs a number and text. "type 2" falls through to the default case
                    // and shows the help.
                    case "type" when words.Length == 3:
                        phone.Type(int.Parse(words[1]), words[2]);
                        break;
                    case "tap" when words.Length >= 2:
                        await phone.Tap(int.Parse(words[1]));
                        break;
                    default:
                        // A bare number taps that item.
                        if (int.TryParse(words[0], out var number))
                        {
                            await phone.Tap(number);
                            break;
                        }
                        Console.WriteLine(Help);
                        // The help needs no settle or render, so the rest of the loop is skipped.
                        continue;
                }
            }
            catch (Exception ex) when (ex is ArgumentException or FormatException or InvalidOperationException or HttpRequestException)
            {
                Console.WriteLine(ex.Message);
            }
            await phone.Settle();
            Console.Write(phone.Render(markShown: true));
        }
        return 0;
    }
}
