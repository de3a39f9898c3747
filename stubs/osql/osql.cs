// Stand-in for osql.exe, SQL Server's command-line script tool, as lorveNo and start-db.sh call it:
//   osql -S server[,port] (-E | -U user -P password) [-d database] -i file
// It splits the script on lines that are just GO and sends each batch to the server through
// System.Data.SqlClient. Each error is printed as osql prints it, and the exit code is then 1.
// -E (Windows authentication) cannot be had under Mono: it stands for the SQL login saved in
// Config\DBConfig.xml beside osql.exe, whose DataBaseName is then the default database.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace osql
{
    static class Program
    {
        static int Main(string[] args)
        {
            string server = null, user = null, password = "", database = null, file = null;
            bool trusted = false;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "-S": server = value; i++; break;
                    case "-U": user = value; i++; break;
                    case "-P": password = value; i++; break;
                    case "-d": database = value; i++; break;
                    case "-i": file = value; i++; break;
                    case "-E": trusted = true; break;
                    default: return Usage("unknown option " + args[i]);
                }
            }
            if (server == null || file == null || (user == null && !trusted)) return Usage("-S, -i and -E or -U are required");
            if (trusted)
            {
                var xml = new XmlDocument();
                xml.Load(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"), "DBConfig.xml"));
                user = xml.SelectSingleNode("//DBConn/DataBaseUser").InnerText.Trim();
                password = xml.SelectSingleNode("//DBConn/DataBasePass").InnerText.Trim();
                if (database == null) database = xml.SelectSingleNode("//DBConn/DataBaseName").InnerText.Trim();
            }
            var builder = new SqlConnectionStringBuilder { DataSource = server, UserID = user, Password = password, Pooling = false };
            if (!string.IsNullOrEmpty(database)) builder.InitialCatalog = database;

            int code = 0;
            try
            {
                using (var conn = new SqlConnection(builder.ConnectionString))
                {
                    conn.Open();
                    foreach (string batch in Regex.Split(File.ReadAllText(file), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        if (batch.Trim().Length == 0) continue;
                        try { new SqlCommand(batch, conn) { CommandTimeout = 0 }.ExecuteNonQuery(); }
                        catch (SqlException e) { Print(e); code = 1; }
                    }
                }
            }
            catch (SqlException e) { Print(e); return 1; }
            return code;
        }

        static void Print(SqlException e)
        {
            foreach (SqlError er in e.Errors)
                Console.WriteLine("Msg {0}, Level {1}, State {2}, Server {3}, Line {4}\n{5}", er.Number, er.Class, er.State, er.Server, er.LineNumber, er.Message);
        }

        static int Usage(string why)
        {
            Console.WriteLine(why + "\nusage: osql -S server[,port] (-E | -U user -P password) [-d database] -i file");
            return 1;
        }
    }
}
