// Stand-in for Microsoft SQL Server (the database server miraTor and lorveNo connect to).
// It answers the TDS 7.4 protocol on 127.0.0.1 for System.Data.SqlClient and runs the T-SQL the
// project sends on SQLite: one file <name>.sqlite per database in the data folder.
// Usage: dotnet SqlServer.dll [--port 1433] [--data <folder>] [--user sa] [--password miraTor@2026]
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        int port = 1433;
        string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".miraTor-data");
        string user = "sa", password = "miraTor@2026";
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[i + 1]); break;
                case "--data": data = args[i + 1]; break;
                case "--user": user = args[i + 1]; break;
                case "--password": password = args[i + 1]; break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        var engine = new Engine(data);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data folder {Path.GetFullPath(data)}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            var session = new TdsSession(client, engine, user, password);
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }
}
