// Stand-in for SQL Server, which cannot be had on this machine. It listens on 127.0.0.1, speaks
// the part of TDS 7.4 that the SqlClient of Mono speaks (pre-login without encryption, login,
// SQL batches and sp_executesql calls) and hands every statement on to SQLite, after rewriting
// the few T-SQL forms that the project's SQL uses.
// Usage: SqlServer.exe <port> <database file> [<schema script, run when the file is new>]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            bool isNew = !File.Exists(args[1]);
            SqliteConnection database = new SqliteConnection("Data Source=" + args[1]);
            database.Open();
            if (isNew && args.Length > 2)
            {
                using (SqliteCommand command = new SqliteCommand(TSql.Rewrite(File.ReadAllText(args[2])), database))
                {
                    command.ExecuteNonQuery();
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Session session = new Session(client, database);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
