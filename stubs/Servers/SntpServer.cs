// Stand-in for the network time server that CallTime asks (SNTP over UDP): a small working responder on
// this machine that answers each client request with the machine's clock. Only loopback is ever used.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace StandIn.Servers
{
    public sealed class SntpServer : IDisposable
    {
        static readonly DateTime Epoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        readonly UdpClient udp;
        readonly Func<DateTime> clock;

        /// <summary>Listens on 127.0.0.1 at the given port (SNTP's own is 123) until disposed, answering with the
        /// machine's clock (or the given one).</summary>
        public SntpServer(int port = 123, Func<DateTime> clock = null)
        {
            this.clock = clock ?? (() => DateTime.UtcNow);
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Task.Run(Serve);
        }

        async Task Serve()
        {
            while (true)
            {
                UdpReceiveResult request;
                try { request = await udp.ReceiveAsync(); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { return; }
                if (request.Buffer.Length < 48) continue;
                var reply = new byte[48];
                reply[0] = 0x1C;                       // no leap warning, version 3, server mode
                reply[1] = 1;                          // stratum 1
                Array.Copy(request.Buffer, 40, reply, 24, 8);   // originate time: the client's transmit time
                var now = Timestamp(clock());
                Array.Copy(now, 0, reply, 32, 8);      // receive time
                Array.Copy(now, 0, reply, 40, 8);      // transmit time
                try { await udp.SendAsync(reply, reply.Length, request.RemoteEndPoint); }
                catch (ObjectDisposedException) { return; }
            }
        }

        /// <summary>An NTP timestamp: big-endian seconds since 1900, then a 32-bit fraction of a second.</summary>
        public static byte[] Timestamp(DateTime utc)
        {
            var ticks = (utc - Epoch).Ticks;
            var seconds = (ulong)(ticks / TimeSpan.TicksPerSecond);
            var fraction = (ulong)(ticks % TimeSpan.TicksPerSecond) * 0x100000000UL / TimeSpan.TicksPerSecond;
            var b = new byte[8];
            for (var i = 0; i < 4; i++)
            {
                b[i] = (byte)(seconds >> (24 - 8 * i));
                b[4 + i] = (byte)(fraction >> (24 - 8 * i));
            }
            return b;
        }

        public void Dispose() => udp.Dispose();
    }
}
