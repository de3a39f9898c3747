/*
 * Gives the tests of the "db" collection one database: a local server process started on a free
 * port with a new temp data folder, database miraTor created and filled by running osql on the
 * install script, and the test folder's DBConfig.xml rewritten to point at it. Dispose puts the
 * earlier DBConfig.xml bytes back, stops the server and deletes the data folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace miraTor.Tests
{
    /// <summary>
    /// xUnit creates one TestDb for all classes in this collection, runs them one after another and
    /// disposes it after the last one.
    /// </summary>
    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<TestDb> { }

    /// <summary>
    /// The database of the tests marked [Collection("db")]: the SQL Server stand-in (stubs/SqlServer)
    /// on a free port with a fresh data folder, database miraTor created from Config/DB/dbInstallScript.sql
    /// through bin/osql.exe, and Config/DBConfig.xml of the test folder pointing at it until Dispose.
    /// </summary>
    public sealed class TestDb : IDisposable
    {
        public const string User = "sa", Password = "miraTor@2026";
        public int Port { get; }
        public string ConnectionString => "Data Source=127.0.0.1," + Port + ";Initial Catalog=miraTor;User ID=" + User + ";Password=" + Password;

        private readonly Process server;
        /// <summary>
        /// A new folder for each run, so no data is left over from earlier runs.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "miraTor-db-" + Guid.NewGuid().ToString("N"));
        private readonly string dbConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DBConfig.xml");
        private readonly byte[] dbConfigBefore;

        public TestDb()
        {
            int port;
            // The server must be up before Osql runs, because Osql connects to Port.
            server = StartServer(data, out port);
            Port = port;

            string create = Path.Combine(data, "create.sql");
            // The database is created by its own script first, so the install script can run with
            // -d miraTor.
            File.WriteAllText(create, "CREATE DATABASE [miraTor]");
            string osql = Path.Combine(TestData.Repo, "bin", "osql.exe");
            Osql(osql, "-i \"" + create + "\"");
            Osql(osql, "-d miraTor -i \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DB", "dbInstallScript.sql") + "\"");

            // The file is read before it is overwritten so Dispose can restore it byte for byte.
            dbConfigBefore = File.ReadAllBytes(dbConfig);
            File.WriteAllText(dbConfig, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<DBConn>\r\n  <DataBaseConnectionMode>1</DataBaseConnectionMode>\r\n" +
                "  <DataBaseServer>127.0.0.1</DataBaseServer>\r\n  <DataBasePort>" + Port + "</DataBasePort>\r\n  <DataBaseUser>" + User + "</DataBaseUser>\r\n" +
                "  <DataBasePass>" + Password + "</DataBasePass>\r\n  <DataBaseName>miraTor</DataBaseName>\r\n</DBConn>\r\n");
        }

        /// <summary>
        /// Starts the SQL Server stand-in on a free port with the given data folder and waits until it answers.
        /// </summary>
        internal static Process StartServer(string data, out int port)
        {
            port = FreePort();
            var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(TestData.Repo, "stubs", "SqlServer", "out", "SqlServer.dll") + "\" --port " + port + " --data \"" + data + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true };
            Process server = Process.Start(start);
            // Reading stdout asynchronously keeps the redirected pipe drained so the server is not
            // blocked by a full buffer.
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            // Retries the connection every 100 ms and gives up after about 100 tries (roughly 10
            // s) or as soon as the process has exited.
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { if (i == 100 || server.HasExited) throw new InvalidOperationException("the SQL Server stand-in did not start"); Thread.Sleep(100); }
            }
            return server;
        }

        /// <summary>A port of 127.0.0.1 that nothing listens on.</summary>
        internal static int FreePort()
        {
            // Port 0 lets the system choose a free port, which is read back and released.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Osql(string osql, string args)
        {
            var p = Process.Start(new ProcessStartInfo(osql, "-S 127.0.0.1," + Port + " -U " + User + " -P " + Password + " " + args)
            { UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // A nonzero exit fails setup with the osql output attached.
            if (p.ExitCode != 0) throw new InvalidOperationException("osql " + args + ":\n" + output);
        }

        public void Dispose()
        {
            if (dbConfigBefore != null) File.WriteAllBytes(dbConfig, dbConfigBefore);
            // Kills the server only if it is still running, then waits so its files are released
            // before the folder is deleted.
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
            Directory.Delete(data, true);
        }
    }
}
