using System.IO.Pipes;

namespace TrustedUninstaller.GUI.Dispatch
{
    public static class PipeManagement
    {
        /// <summary>
        /// The named pipe the GUI is currently serving; set by whoever starts serving it.
        /// </summary>
        public static NamedPipeServerStream CurrentPipe { get; set; }
    }
}
