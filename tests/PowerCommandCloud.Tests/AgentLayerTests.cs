using System.Net;
using System.Net.Sockets;
using System.Text;
using Android.Runtime;
using Prisatix.MAUI;
using Prisatix.MAUI.Binding.Android;
using Xunit;

namespace PowerCommandCloud.Tests;

/// <summary>The agent binding (part 001) and the agent layer the app calls, down to the Android host's journal.</summary>
public class AgentLayerTests
{
    [Fact]
    public void A_binding_call_reaches_the_Java_member_with_the_callers_value()
    {
        JniJournal.Clear();

        WebRequestUtils.RemoveUrlCredentials("https://user:secret@example.test/path");

        var call = Assert.Single(JniJournal.Entries, c => c.Member.StartsWith("removeUrlCredentials."));
        Assert.Equal("com/prisatix/android/agent/WebRequestUtils", call.JavaClass);
        Assert.Equal(new object?[] { "https://user:secret@example.test/path" }, call.Args);
    }

    [Fact]
    public void The_agents_calls_reach_the_binding_with_their_values()
    {
        JniJournal.Clear();

        Agent.Instance.Start(new Prisatix.MAUI.ConfigurationBuilder("https://beacon.test/mbeacon", "app-id-42").BuildConfiguration());
        var action = Agent.Instance.EnterAction("Opened a page");
        action.ReportValue("page", "Home");
        action.LeaveAction();
        Agent.Instance.IdentifyUser("person@example.test");
        Agent.Instance.EndVisit();

        var calls = JniJournal.Entries;
        var builder = Assert.Single(calls, c => c.JavaClass == "com/prisatix/android/agent/conf/ConfigurationBuilder" && c.Member.StartsWith("<init>."));
        Assert.Contains("app-id-42", builder.Args);
        Assert.Contains("https://beacon.test/mbeacon", builder.Args);
        var configuration = Assert.Single(calls, c => c.Member.StartsWith("buildConfiguration.")).Result;
        Assert.Equal(new object?[] { configuration }, Assert.Single(calls, c => c.Member.StartsWith("startup.")).Args);
        var entered = Assert.Single(calls, c => c.Member.StartsWith("enterAction.") && Equals(c.Args[0], "Opened a page"));
        Assert.Contains(calls, c => c.Member.StartsWith("reportValue.") && c.Target == entered.Result && c.Args.SequenceEqual(new object?[] { "page", "Home" }));
        Assert.Contains(calls, c => c.Member.StartsWith("leaveAction.") && c.Target == entered.Result);
        Assert.Contains(calls, c => c.Member.StartsWith("setUserTag.") && Equals(c.Args[0], "person@example.test"));
        Assert.Contains(calls, c => c.Member.StartsWith("endVisit."));
    }

    [Fact]
    public async Task A_request_through_the_agents_handler_reaches_the_listener_and_comes_back_unchanged()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var served = Task.Run(async () =>
        {
            using var connection = await listener.AcceptTcpClientAsync();
            var stream = connection.GetStream();
            var buffer = new byte[4096];
            var received = "";
            while (!received.Contains("ping"))
                received += Encoding.ASCII.GetString(buffer, 0, await stream.ReadAsync(buffer));
            var answer = Encoding.ASCII.GetBytes("HTTP/1.1 201 Created\r\nContent-Type: text/plain\r\nContent-Length: 4\r\nConnection: close\r\n\r\npong");
            await stream.WriteAsync(answer);
            return received;
        });
        JniJournal.Clear();

        using var client = new HttpClient(Agent.Instance.GetHttpMessageHandler(new HttpClientHandler()));
        var response = await client.PostAsync($"http://127.0.0.1:{port}/api/x?y=1", new StringContent("ping"));

        var request = await served;
        listener.Stop();
        Assert.StartsWith("POST /api/x?y=1 HTTP/1.1", request);
        Assert.EndsWith("ping", request);
        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        Assert.Equal("pong", await response.Content.ReadAsStringAsync());
        Assert.Contains(JniJournal.Entries, c => c.Member.StartsWith("enterAction.") && Equals(c.Args[0], $"POST http://127.0.0.1:{port}/api/x?y=1"));
    }
}
