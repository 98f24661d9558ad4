// Stand-in for the app's data server: serves the database version and file for the app (APP_ID 34)
// and receives feedback texts, over HTTP on 127.0.0.1.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Server;

/// <param name="databaseFile">The file served at api/34/db.</param>
/// <param name="version">The version served at api/34/db/version.</param>
/// <param name="debugDatabaseFile">The file served at api/34/db/debug; the database file when not given.</param>
public sealed class DataServer(string databaseFile, int version, string? debugDatabaseFile = null) : IDisposable
{
    public const int AppId = 34;

    private HttpListener? listener;

    /// <summary>Feedback texts received (POST api/34/feedback), in order.</summary>
    public List<string> Feedback { get; } = [];

    /// <summary>E.g. "http://127.0.0.1:5123", set by Start.</summary>
    public string BaseAddress { get; private set; } = string.Empty;

    /// <summary>Port 0 picks a free port.</summary>
    public void Start(int port = 0)
    {
        if (port == 0)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }

        BaseAddress = $"http://127.0.0.1:{port}";
        listener = new HttpListener();
        listener.Prefixes.Add(BaseAddress + "/");
        listener.Start();
        _ = Task.Run(() => Serve(listener));
    }

    public void Stop()
    {
        listener?.Close();
        listener = null;
    }

    public void Dispose() => Stop();

    private async Task Serve(HttpListener current)
    {
        while (current.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await current.GetContextAsync();
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
            {
                return;
            }

            _ = Task.Run(() => Answer(context));
        }
    }

    private async Task Answer(HttpListenerContext context)
    {
        var request = context.Request;
        var response = context.Response;
        var route = $"{request.HttpMethod} {request.Url!.AbsolutePath.TrimEnd('/')}";
        var api = $"/api/{AppId}";
        Console.WriteLine($"DataServer: {route}");
        try
        {
            if (route == $"GET {api}/db/version")
                await Send(response, Encoding.UTF8.GetBytes(version.ToString()), "text/plain");
            else if (route == $"GET {api}/db")
                await Send(response, await File.ReadAllBytesAsync(databaseFile), "application/octet-stream");
            else if (route == $"GET {api}/db/debug")
                await Send(response, await File.ReadAllBytesAsync(debugDatabaseFile ?? databaseFile), "application/octet-stream");
            else if (route == $"POST {api}/feedback")
            {
                using var reader = new StreamReader(request.InputStream, request.ContentEncoding);
                var text = await reader.ReadToEndAsync();
                lock (Feedback) Feedback.Add(text);
                Console.WriteLine($"DataServer: feedback: {text}");
                response.StatusCode = 200;
            }
            else
                response.StatusCode = 404;
        }
        finally
        {
            response.Close();
        }
    }

    private static async Task Send(HttpListenerResponse response, byte[] body, string contentType)
    {
        response.ContentType = contentType;
        response.ContentLength64 = body.Length;
        await response.OutputStream.WriteAsync(body);
    }
}
