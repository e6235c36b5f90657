/*
 * Serves one named pipe for a single client and echoes each received line back with an "echo: "
 * prefix. The pipe is stored in PipeManagement.CurrentPipe and a client connects before the first
 * ServerPipe call. The loop stops on a null from WaitForClientString, which it treats as the
 * timeout, or after answering "bye", since the echo is sent before that check.
 */
using System;
using System.IO.Pipes;
using TrustedUninstaller.GUI.Dispatch;
using TrustedUninstaller.GUI.Utils;

namespace ServerPipeExample
{
    // Serves the named pipe given as the first argument and answers each line a client sends,
    // until the client sends "bye" or sends nothing within the timeout.
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono ServerPipeExample.exe <pipe name> [receive timeout ms]");
                return 2;
            }
            // A second argument that is not a number makes int.Parse throw, so the program ends
            // with an exception instead of the usage message.
            int timeout = args.Length > 1 ? int.Parse(args[1]) : 60000;

            using (var pipe = new NamedPipeServerStream(args[0], PipeDirection.InOut))
            {
                PipeManagement.CurrentPipe = pipe;
                Console.WriteLine($"Serving pipe '{args[0]}', waiting for a client...");
                pipe.WaitForConnection();
                Console.WriteLine("Client connected.");

                string line;
                while ((line = ServerPipe.WaitForClientString(timeout)) != null)
                {
                    Console.WriteLine($"received: {line}");
                    ServerPipe.SendStringToClient($"echo: {line}", false);
                    if (line == "bye")
                        return 0;
                }
                Console.WriteLine("No line within the timeout; stopping.");
            }
            return 0;
        }
    }
}
