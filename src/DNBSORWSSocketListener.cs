using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace com.quavanex.dnbsorwebservices.dnbsorws
{
    /// <summary>
    /// The listener half of DNBSORWSSocketServer: START listens until a connection sends the line
    /// STOP, which is what STOP sends from another process.
    /// </summary>
    public partial class DNBSORWSSocketServer
    {
        public static void Main(string[] args)
        {
            main(args);
        }

        // Read at each start and stop, so both sides of one run agree on the port.
        private static int listenerPort()
        {
            string port = Environment.GetEnvironmentVariable("DNBSORWS_PORT");
            return port == null ? 7001 : int.Parse(port);
        }

        public static void startListener()
        {
            // All interfaces, as Java's ServerSocket(port) binds.
            TcpListener listener = TcpListener.Create(listenerPort());
            listener.Start();
            try
            {
                Console.WriteLine("Listening on port " + ((IPEndPoint)listener.LocalEndpoint).Port);
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream()))
                    {
                        try
                        {
                            if (reader.ReadLine() == "STOP")
                                return;
                        }
                        catch (IOException)
                        {
                            // A connection that breaks off is closed like any other.
                        }
                    }
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        public static void stopListener()
        {
            using (TcpClient client = new TcpClient("localhost", listenerPort()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()))
            {
                writer.WriteLine("STOP");
            }
        }
    }
}
