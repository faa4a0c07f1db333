// Stand-in for Microsoft SQL Server, for running the project here: SQL Server can't be had on
// these machines. It listens on 127.0.0.1, speaks the part of TDS that Mono's
// System.Data.SqlClient uses, rewrites the project's T-SQL into MariaDB's dialect and hands each
// statement on to MariaDB, which does the real work.
//
// Usage: SqlServer [port] [schema.sql]   (port 1433 when none)
// MARIADB names the MariaDB connection string; the database is the one the client logs in to.
using System.Net;
using System.Net.Sockets;
using MySqlConnector;

namespace SqlServer;

public static class Program
{
    public static string MariaDb =
        Environment.GetEnvironmentVariable("MARIADB") ?? "Server=localhost;User ID=qlc;Password=qlc;Database=QLC";

    public static async Task Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        if (args.Length > 1)
            ApplySchema(File.ReadAllText(args[1]));
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = await listener.AcceptTcpClientAsync();
            _ = Task.Run(() => new TdsSession(client).Run());
        }
    }

    /// <summary>Creates each table of the T-SQL schema that MariaDB does not have yet.</summary>
    static void ApplySchema(string script)
    {
        using var conn = new MySqlConnection(MariaDb);
        conn.Open();
        foreach (var statement in TSql.Translate(script))
        {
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
