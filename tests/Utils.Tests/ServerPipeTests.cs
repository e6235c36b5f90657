/*
 * Checks ServerPipe's exchange of text lines over a named pipe: reading lines with or without an
 * expected value, timed and async reads, sending lines to the client, and the range checks on
 * timeouts. Each test opens a Client, which creates a fresh server pipe, publishes it as
 * PipeManagement.CurrentPipe and connects a client stream to it. The ServerPipe calls in these
 * tests name no pipe, and the test plays the client side through Writer and Reader.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using TrustedUninstaller.GUI.Dispatch;
using TrustedUninstaller.GUI.Utils;
using Xunit;

namespace Utils.Tests
{
    // Each test serves its own pipe: ServerPipe keeps one buffered reader, and the line that a timed-out receive
    // was waiting for, per pipe.
    public class ServerPipeTests
    {
        sealed class Client : IDisposable
        {
            readonly NamedPipeClientStream stream;
            public readonly StreamWriter Writer;
            public readonly StreamReader Reader;

            public Client()
            {
                // A GUID in the name keeps tests that run at the same time on separate pipes.
                string name = "ServerPipeTests_" + Guid.NewGuid().ToString("N");
                var server = new NamedPipeServerStream(name, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                PipeManagement.CurrentPipe = server;
                stream = new NamedPipeClientStream(".", name, PipeDirection.InOut);
                // The wait for a connection starts before the client connects and is completed
                // after it, so both ends are connected before any write.
                var connecting = server.WaitForConnectionAsync();
                stream.Connect(10000);
                connecting.Wait();
                // The client sends no byte-order mark. AutoFlush sends each WriteLine at once;
                // without it the server would wait on text still held in the writer's buffer.
                Writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true };
                Reader = new StreamReader(stream, Encoding.UTF8);
            }

            public void Dispose()
            {
                stream.Dispose();
                // The server is reached through CurrentPipe, where the constructor put it.
                PipeManagement.CurrentPipe.Dispose();
            }
        }

        [Fact]
        public void WaitForClientString_ReturnsLines_AndRejectsAnUnexpectedOne()
        {
            using (var client = new Client())
            {
                client.Writer.WriteLine("hello");
                Assert.Equal("hello", ServerPipe.WaitForClientString());
                client.Writer.WriteLine("ready");
                Assert.Equal("ready", ServerPipe.WaitForClientString("ready"));
                client.Writer.WriteLine("other");
                // A line other than the expected one throws a plain Exception with this message.
                var error = Assert.Throws<Exception>(() => ServerPipe.WaitForClientString("ready"));
                Assert.Equal("End of WaitForClientString was reached.", error.Message);
                // Lines that come in one write, each after a byte-order mark as ServerPipe's own writer sends them.
                client.Writer.Write("\uFEFFfirst\n\uFEFFsecond\n");
                // Both lines come back with the byte-order mark removed.
                Assert.Equal("first", ServerPipe.WaitForClientString());
                Assert.Equal("second", ServerPipe.WaitForClientString("second"));
            }
        }

        [Fact]
        public void WaitForClientString_WithTimeout_ReturnsEachLineThatCameInTime()
        {
            using (var client = new Client())
            {
                // Fifty rounds, each line written just before its timed read, so a line lost
                // between reads would fail the test.
                for (int i = 0; i < 50; i++)
                {
                    client.Writer.WriteLine("in time " + i);
                    Assert.Equal("in time " + i, ServerPipe.WaitForClientString(10000));
                }
            }
        }

        [Fact]
        public void WaitForClientString_WithTimeout_ReturnsNullWhenNothingComes_AndTheNextCallGetsTheLateLine()
        {
            using (var client = new Client())
            {
                // Nothing was written, so the 200 ms read times out and returns null.
                Assert.Null(ServerPipe.WaitForClientString(200));
                client.Writer.WriteLine("late");
                // A line written after that timeout must still reach the next read.
                Assert.Equal("late", ServerPipe.WaitForClientString(10000));
            }
        }

        [Fact]
        public async Task WaitForClientStringAsync_WithTimeout_ReturnsTheExpectedLine()
        {
            using (var client = new Client())
            {
                client.Writer.WriteLine("async");
                Assert.Equal("async", await ServerPipe.WaitForClientStringAsync(10000, "async"));
                client.Writer.WriteLine("other");
                // The async form rejects an unexpected line with the same message.
                var error = await Assert.ThrowsAsync<Exception>(() => ServerPipe.WaitForClientStringAsync(10000, "async"));
                Assert.Equal("End of WaitForClientString was reached.", error.Message);
            }
        }

        [Fact]
        public void SendStringToClient_WithoutDrain_ReachesTheClient()
        {
            using (var client = new Client())
            {
                ServerPipe.SendStringToClient("answer", false);
                Assert.Equal("answer", client.Reader.ReadLine());
                // Two long lines sent at once, each more than the pipe holds, reach the client whole.
                string a = new string('a', 1 << 20), b = new string('b', 1 << 20);
                var sends = new[] { Task.Run(() => ServerPipe.SendStringToClient(a, false)), Task.Run(() => ServerPipe.SendStringToClient(b, false)) };
                Thread.Sleep(200);
                // The reader drops a byte-order mark only at the very start of the stream, so
                // these later lines are trimmed by hand. Both lines are read before Task.WaitAll,
                // because neither send can finish until the client drains it.
                var received = new[] { client.Reader.ReadLine().TrimStart('\uFEFF'), client.Reader.ReadLine().TrimStart('\uFEFF') };
                Task.WaitAll(sends);
                // The two sends race, so either order is accepted, but each line must arrive
                // whole.
                Assert.Contains(a, received);
                Assert.Contains(b, received);
            }
        }

        [Fact]
        public void Timeouts_MustBeAboveZero()
        {
            // A zero timeout is out of range, and so is a negative one for sending.
            Assert.Throws<ArgumentOutOfRangeException>(() => ServerPipe.WaitForClientString(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => ServerPipe.SendStringToClient(-1, "text"));
        }
    }
}
