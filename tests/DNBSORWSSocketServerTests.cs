/*
 * Drives the server through main as a separate process would, sending START and STOP on a port
 * chosen per test through DNBSORWS_PORT, and checks that each class's ToString and copy behave as
 * Java's Object does.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using java.lang;
using Xunit;

namespace com.quavanex.dnbsorwebservices.dnbsorws.tests
{
    // One class, so the tests that set DNBSORWS_PORT never run side by side.
    public class DNBSORWSSocketServerTests
    {
        [Fact]
        public void ObjectContractIsJavas()
        {
            object[] all = { new DNBSORWebServicesImpl(), new DNBSORWSSocketImpl(), new DNBSORWSRuntimeSocketImpl(), new DNBSORWSSocketServer() };
            // Each ToString must read as the class name, '@' and the hash code in lower-case hex.
            foreach (object o in all)
                Assert.Equal(o.GetType().FullName + "@" + o.GetHashCode().ToString("x"), o.ToString());
            Assert.IsAssignableFrom<IDNBSORWebServices>(all[0]);
            // None of the four classes may be copied, so each copy must throw.
            Assert.Throws<CloneNotSupportedException>(() => new DNBSORWebServicesImpl().MemberwiseClone());
            Assert.Throws<CloneNotSupportedException>(() => new DNBSORWSSocketImpl().MemberwiseClone());
            Assert.Throws<CloneNotSupportedException>(() => new DNBSORWSRuntimeSocketImpl().MemberwiseClone());
            Assert.Throws<CloneNotSupportedException>(() => new DNBSORWSSocketServer().MemberwiseClone());
        }

        [Fact]
        public async Task StartListensUntilStop()
        {
            int port = useFreePort();
            // START blocks until a STOP line arrives, so it runs on its own task.
            Task start = Task.Run(() => DNBSORWSSocketServer.main(new[] { "START" }));
            // Another line closes only its own connection; waiting for that close also waits for
            // the listener to be up.
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (true)
            {
                try
                {
                    using (TcpClient other = new TcpClient("localhost", port))
                    {
                        NetworkStream stream = other.GetStream();
                        stream.Write(Encoding.ASCII.GetBytes("HELLO\n"));
                        stream.ReadTimeout = 5000;
                        // A zero-byte read means the listener closed this connection after reading
                        // HELLO, and went on listening instead of stopping.
                        Assert.Equal(0, stream.Read(new byte[1]));
                    }
                    break;
                }
                catch (SocketException) when (DateTime.Now < deadline)
                {
                    // A refused connection before the listener is up is retried every 100 ms; once
                    // the ten-second deadline passes, the filter lets the exception fail the test.
                    Thread.Sleep(100);
                }
            }
            DNBSORWSSocketServer.main(new[] { "STOP" });
            // The START task must end within ten seconds of the STOP, or WaitAsync throws a
            // TimeoutException.
            await start.WaitAsync(TimeSpan.FromSeconds(10));
        }

        [Fact]
        public async Task OtherWordsStartNothingAndStopWithoutListenerThrows()
        {
            useFreePort();
            // A lowercase word starts nothing, so the call has to return within five seconds.
            await Task.Run(() => DNBSORWSSocketServer.main(new[] { "start" })).WaitAsync(TimeSpan.FromSeconds(5));
            Assert.Throws<SocketException>(() => DNBSORWSSocketServer.main(new[] { "STOP" }));
            Assert.Throws<IndexOutOfRangeException>(() => DNBSORWSSocketServer.main(new string[0]));
        }

        // Points DNBSORWS_PORT at a port that nothing listens on.
        private static int useFreePort()
        {
            // Port 0 lets the system pick a free port, and stopping the probe frees that port for
            // the listener.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("DNBSORWS_PORT", port.ToString());
            return port;
        }
    }
}
