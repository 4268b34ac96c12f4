// SQL Server stand-in: a replacement for SQL Server, used because SQL Server can't be had here.
// It listens on 127.0.0.1:1433, speaks TDS 7.4 to System.Data.SqlClient and runs the SQL on SQLite.
// Usage: dotnet SqlServer.dll <database-file> <schema.sql>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class Program
    {
        // One SQLite connection for the whole server; statements run one at a time under this lock.
        public static SqliteConnection Db;
        public static readonly object DbLock = new object();

        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SqlServer <database-file> <schema.sql>");
                return 2;
            }
            string dbPath = args[0], schemaPath = args[1];
            bool isNew = !File.Exists(dbPath);
            Db = new SqliteConnection("Data Source=" + dbPath);
            Db.Open();
            if (isNew)
            {
                // The schema is T-SQL; SQLite needs the identity column changed, and a check for each
                // nvarchar(n) column, as SQL Server refuses longer text.
                string sql = Regex.Replace(File.ReadAllText(schemaPath), @"int\s+identity\s*\(\s*1\s*,\s*1\s*\)", "integer", RegexOptions.IgnoreCase);
                sql = Regex.Replace(sql, @"(\w+)\s+nvarchar\s*\(\s*(\d+)\s*\)", "$1 nvarchar($2) check (length($1) <= $2)", RegexOptions.IgnoreCase);
                try
                {
                    using (var cmd = Db.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("schema failed: " + e.Message);
                    Db.Close();
                    SqliteConnection.ClearAllPools();
                    File.Delete(dbPath);
                    return 1;
                }
                Console.WriteLine("created " + dbPath + " from " + schemaPath);
            }

            var listener = new TcpListener(IPAddress.Loopback, 1433);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var thread = new Thread(() => new TdsConnection(client).Run());
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }
}
