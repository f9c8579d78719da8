// Stand-in for Microsoft SQL Server: listens on a loopback port, speaks the part of the TDS protocol
// that the page's System.Data.SqlClient uses, and runs every statement on SQLite.
//   dotnet SqlServer.dll <port> <database file> <schema script>
// The database file is made from the schema script when it is missing.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string databaseFile = Path.GetFullPath(args[1]);
            if (!File.Exists(databaseFile))
            {
                using (var connection = new SqliteConnection("Data Source=" + databaseFile))
                {
                    connection.Open();
                    var command = connection.CreateCommand();
                    command.CommandText = File.ReadAllText(args[2]);
                    command.ExecuteNonQuery();
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + databaseFile);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Run(() => new TdsSession(client, databaseFile).Run());
            }
        }
    }
}
