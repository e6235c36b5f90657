/*
 * Exchanges newline-terminated UTF-8 strings with a client over the named pipe that PipeManagement
 * currently holds. Blocking read and send calls each take their own lock, so only one read and one
 * send run at a time. The timeout overloads run the blocking call on a separate thread, abort it
 * when time runs out and rethrow any failure on the caller. The async overloads only move those
 * calls onto the thread pool.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using TrustedUninstaller.GUI.Annotations;
using TrustedUninstaller.GUI.Dispatch;

namespace TrustedUninstaller.GUI.Utils
{
    public class ServerPipe
    {
        static NamedPipeServerStream CurrentPipe => PipeManagement.CurrentPipe;
        static readonly object ReadLock = new object(), SendLock = new object();
        /// <summary>
        /// Bound to one pipe instance and rebuilt by ReadLine whenever PipeManagement hands out a
        /// different pipe.
        /// </summary>
        static StreamReader reader;
        // A line read that outlived a timed wait; the next wait takes its line.
        static Task<string> pendingLine;

        static string ReadLine()
        {
            if (reader?.BaseStream != CurrentPipe)
            {
                // leaveOpen is true, so dropping this reader later never closes the pipe, and any
                // line left pending on the old pipe is discarded.
                reader = new StreamReader(CurrentPipe, Encoding.UTF8, true, 1024, true);
                pendingLine = null;
            }
            // Awaiting a stored task, rather than reading directly, lets a line whose timed wait
            // was aborted still be delivered to the next caller instead of being lost.
            string line = (pendingLine ?? (pendingLine = reader.ReadLineAsync())).GetAwaiter().GetResult();
            pendingLine = null;
            // A null result means the client closed its end; a leading U+FEFF is removed so a byte
            // order mark never reaches callers.
            return line?.TrimStart('\uFEFF');
        }
        
        [CanBeNull]
        public static string WaitForClientString(int timeout, string text = null)
        {
            if (timeout <= 0) {
                throw new ArgumentOutOfRangeException(nameof(timeout), "WaitForClientString timeout must be above 0.");
            }
            Func<string, string> method = WaitForClientString;
            ManualResetEvent mre = new ManualResetEvent(false);
            string responseString = null;
            ExceptionDispatchInfo error = null;
            Thread thread = new Thread(
                () =>
                {
                    try { responseString = method(text); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    mre.Set();
                }
            );
            thread.Start();
            // The second, zero-wait check below decides the outcome, so a signal that arrives just
            // after the timed wait expires still counts as success.
            mre.WaitOne(timeout);
            if (!mre.WaitOne(0))
            {
                // On timeout the reader thread is aborted and null is returned; a read it had
                // started survives in pendingLine.
                thread.Abort();
                return null;
            }
            mre.Dispose();
            // Rethrows the worker's exception with its original stack trace on the calling thread.
            error?.Throw();
            return responseString;
        }
        
        /// <summary>
        /// With no text, returns the next line; with text, reads exactly one line and returns it
        /// only if it matches. A mismatched line, or end of stream, throws.
        /// </summary>
        public static string WaitForClientString(string text = null)
        {
            lock (ReadLock)
            {
                if (text == null)
                {
                    string output;
                    while ((output = ReadLine()) != null)
                    {
                        return output;
                    }
                }
                else
                {
                    string response = ReadLine();
                    if (response == text)
                    {
                        return response;
                    }
                }
            }
            throw new Exception("End of WaitForClientString was reached.");
        }
        
        public static async Task<string> WaitForClientStringAsync(int timeout, string text = null)
        {
            return await Task.Run(() => WaitForClientString(timeout, text));
        }
        
        public static async Task<string> WaitForClientStringAsync(string text = null)
        {
            return await Task.Run(() => WaitForClientString(text));
        }

        public static bool SendStringToClient(int timeout, string text)
        {
            if (timeout <= 0) {
                throw new ArgumentOutOfRangeException(nameof(timeout), "SendStringToClient timeout must be above 0.");
            }
            Action<string, bool> method = SendStringToClient;
            ManualResetEvent mre = new ManualResetEvent(false);
            ExceptionDispatchInfo error = null;
            Thread thread = new Thread(
                () =>
                {
                    // EndInvoke rethrows anything the send overload threw, and that exception is
                    // captured for the caller.
                    IAsyncResult result = method.BeginInvoke(text, true, null, null);
                    try { method.EndInvoke(result); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    mre.Set();
                }
            );
            thread.Start();
            mre.WaitOne(timeout);
            if (!mre.WaitOne(0))
            {
                thread.Abort();
                // Returns false on timeout and true once the line was written and drained.
                return false;
            }
            mre.Dispose();
            error?.Throw();
            return true;
        }

        public static void SendStringToClient(string text, bool waitForDrain = true)
        {
            lock (SendLock)
            using (StreamWriter writer = new StreamWriter(CurrentPipe, Encoding.UTF8, 1024, true))
            {
                writer.AutoFlush = true;
                writer.WriteLine(text);
                if (waitForDrain)
                {
                    // Blocks until the client has read every byte written, so the call returns
                    // only after delivery.
                    CurrentPipe.WaitForPipeDrain();
                }
            }
        }
        
        public static async Task<bool> SendStringToClientAsync(int timeout, string text)
        {
            return await Task.Run(() => SendStringToClient(timeout, text));
        }
        
        public static async Task SendStringToClientAsync(string text)
        {
            await Task.Run(() => SendStringToClient(text));
        }
    }
}
