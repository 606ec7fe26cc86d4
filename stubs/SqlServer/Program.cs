// Stand-in for SQL Server written for the WinPosApp project: a TDS 7.4 endpoint over MariaDB.
// It is not SQL Server. It lets the program's System.Data.SqlClient (Mono) connect unchanged
// and hands every stored-procedure call to MariaDB through MySqlConnector.
//
// Usage: dotnet SqlServer.dll <port> <mariadb-unix-socket-path>
// Listens on 127.0.0.1:<port>; one thread and one MariaDB session per client connection.
// TDS_TRACE=1 in the environment logs every request to standard error.
using System.Net;
using System.Net.Sockets;

namespace TdsStandIn;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer <port> <mariadb-unix-socket-path>");
            return 2;
        }
        string socketPath = args[1];
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start(512);
        Console.WriteLine($"TDS stand-in for SQL Server listening on 127.0.0.1:{port}, MariaDB at {socketPath}");
        Console.Out.Flush();
        int next = 51;
        while (true)
        {
            TcpClient client;
            try { client = listener.AcceptTcpClient(); }
            catch (SocketException) { continue; }
            ushort spid = (ushort)next;
            next = next >= 32000 ? 51 : next + 1;
            var session = new Session(client, socketPath, spid);
            new Thread(session.Run) { IsBackground = true, Name = "tds-" + spid }.Start();
        }
    }
}
