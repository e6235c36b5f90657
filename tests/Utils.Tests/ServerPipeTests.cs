using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading.Tasks;
using TrustedUninstaller.GUI.Dispatch;
using TrustedUninstaller.GUI.Utils;
using Xunit;

namespace Utils.Tests
{
    // Each test serves its own pipe: ServerPipe reads through a fresh buffered reader per call,
    // and a timed-out receive leaves its aborted reader on the pipe.
    public class ServerPipeTests
    {
        sealed class Client : IDisposable
        {
            readonly NamedPipeClientStream stream;
            public readonly StreamWriter Writer;
            public readonly StreamReader Reader;

            public Client()
            {
                string name = "ServerPipeTests_" + Guid.NewGuid().ToString("N");
                var server = new NamedPipeServerStream(name, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                PipeManagement.CurrentPipe = server;
                stream = new NamedPipeClientStream(".", name, PipeDirection.InOut);
                var connecting = server.WaitForConnectionAsync();
                stream.Connect(10000);
                connecting.Wait();
                Writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true };
                Reader = new StreamReader(stream, Encoding.UTF8);
            }

            public void Dispose()
            {
                stream.Dispose();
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
                var error = Assert.Throws<Exception>(() => ServerPipe.WaitForClientString("ready"));
                Assert.Equal("End of WaitForClientString was reached.", error.Message);
            }
        }

        [Fact]
        public void WaitForClientString_WithTimeout_ReturnsEachLineThatCameInTime()
        {
            using (var client = new Client())
            {
                for (int i = 0; i < 50; i++)
                {
                    client.Writer.WriteLine("in time " + i);
                    Assert.Equal("in time " + i, ServerPipe.WaitForClientString(10000));
                }
            }
        }

        [Fact]
        public void WaitForClientString_WithTimeout_ReturnsNullWhenNothingComes()
        {
            using (new Client())
            {
                Assert.Null(ServerPipe.WaitForClientString(200));
            }
        }

        [Fact]
        public async Task WaitForClientStringAsync_WithTimeout_ReturnsTheExpectedLine()
        {
            using (var client = new Client())
            {
                client.Writer.WriteLine("async");
                Assert.Equal("async", await ServerPipe.WaitForClientStringAsync(10000, "async"));
            }
        }

        [Fact]
        public void SendStringToClient_WithoutDrain_ReachesTheClient()
        {
            using (var client = new Client())
            {
                ServerPipe.SendStringToClient("answer", false);
                Assert.Equal("answer", client.Reader.ReadLine());
            }
        }

        [Fact]
        public void Timeouts_MustBeAboveZero()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => ServerPipe.WaitForClientString(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => ServerPipe.SendStringToClient(-1, "text"));
        }
    }
}
