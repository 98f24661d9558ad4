// Starts the data server stand-in by hand: dotnet run --project stubs/Server -- <db file> <version> [port] [debug db file]
using Server;

if (args.Length < 2 || !int.TryParse(args[1], out var version))
{
    Console.WriteLine("usage: Server <db file> <version> [port] [debug db file]");
    return 1;
}

using var server = new DataServer(Path.GetFullPath(args[0]), version, args.Length > 3 ? Path.GetFullPath(args[3]) : null);
server.Start(args.Length > 2 ? int.Parse(args[2]) : 5123);
Console.WriteLine($"DataServer: {server.BaseAddress}/api/{DataServer.AppId}/db (version {version}); Ctrl+C stops it.");
var stop = new TaskCompletionSource();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.TrySetResult(); };
await stop.Task;
return 0;
