// Stand-in for SQL Server (TDS listener over SQLite) for the ZalviVel drug reference.
// Usage: SqlServer [--port N] script1.sql script2.sql ...   (port 0 picks a free port)
using System.Net;
using System.Net.Sockets;

int port = 1433;
var scripts = new List<string>();
for (int i = 0; i < args.Length; i++)
    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
    else scripts.Add(args[i]);

foreach (var file in scripts)
    foreach (var stmt in Sql.SplitScript(File.ReadAllText(file)))
    {
        try { Sql.Run(stmt, Array.Empty<(string, object)>()); }
        catch (Exception e) { Console.Error.WriteLine($"{file}: {e.Message}\n{stmt}"); return 1; }
    }

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}");
Console.Out.Flush();
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new TdsConnection(client).Serve()) { IsBackground = true }.Start();
}
