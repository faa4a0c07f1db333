// Stand-in for Microsoft SQL Server, for running the project here: SQL Server can't be had on
// these machines. It listens on 127.0.0.1, speaks the part of TDS that Mono's
// System.Data.SqlClient uses, rewrites the project's T-SQL into MariaDB's dialect and hands each
// statement on to MariaDB, which does the real work.
//
// Usage: SqlServer [port] [script.sql ...]   (port 1433 when none)
// MARIADB names the MariaDB connection string; the database is the one the client logs in to.
// The scripts (db/QLC.sql, then seed rows) are run in each database the first time it is used.
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServer;

public static class Program
{
    public static readonly string MariaDb =
        Environment.GetEnvironmentVariable("MARIADB") ?? "Server=localhost;User ID=qlc;Password=qlc;Database=QLC";

    static string[] scripts;
    static readonly HashSet<string> Prepared = new();

    public static async Task Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        scripts = args.Skip(1).Select(File.ReadAllText).ToArray();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = await listener.AcceptTcpClientAsync();
            _ = Task.Run(() => new TdsSession(client).Run());
        }
    }

    /// <summary>
    /// The first time a database is logged in to, runs the T-SQL scripts of the arguments in it:
    /// each table is created where it is missing, and rows are inserted into tables that were empty.
    /// </summary>
    public static void Prepare(MySqlConnection conn)
    {
        lock (Prepared)
        {
            if (!Prepared.Add(conn.Database)) return;
            var empty = new Dictionary<string, bool>();
            foreach (var statement in scripts.SelectMany(TSql.Translate))
            {
                var insert = Regex.Match(statement, @"^INSERT\s+INTO\s+`?(\w+)", RegexOptions.IgnoreCase);
                if (insert.Success)
                {
                    string table = insert.Groups[1].Value;
                    if (!empty.ContainsKey(table))
                        empty[table] = Convert.ToInt64(new MySqlCommand($"SELECT COUNT(*) FROM `{table}`", conn).ExecuteScalar()) == 0;
                    if (!empty[table]) continue;
                }
                try
                {
                    new MySqlCommand(statement, conn).ExecuteNonQuery();
                }
                catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.TableExists)
                {
                }
            }
        }
    }
}
