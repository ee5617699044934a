// Stand-in for SQL Server: listens on the loopback addresses, speaks the part of TDS 7.4 that the
// program's SqlClient uses (pre-login, login7, SQL batches) and hands the storage to SQLite.
// Usage: SqlServer <database file> <schema .sql file> [port, default 1433]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer <database file> <schema .sql file> [port]");
                return 2;
            }
            int port = args.Length > 2 ? int.Parse(args[2]) : 1433;
            bool created = !File.Exists(args[0]);
            SqliteConnection database = new SqliteConnection("Data Source=" + args[0]);
            database.Open();
            if (created)
            {
                using (SqliteCommand command = database.CreateCommand())
                {
                    command.CommandText = TSql.Translate(File.ReadAllText(args[1]));
                    command.ExecuteNonQuery();
                }
            }

            foreach (IPAddress address in new[] { IPAddress.Loopback, IPAddress.IPv6Loopback })
            {
                TcpListener listener = new TcpListener(address, port);
                listener.Start();
                new Thread(() => Accept(listener, database)) { IsBackground = true }.Start();
            }
            Console.WriteLine("SQL Server stand-in listening on localhost:" + port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static void Accept(TcpListener listener, SqliteConnection database)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new TdsSession(client, database).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
