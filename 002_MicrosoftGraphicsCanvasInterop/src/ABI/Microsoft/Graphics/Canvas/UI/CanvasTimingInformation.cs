/*
 * Native layout of the timing struct and its conversions to and from the managed struct. The
 * update count is copied as is, and both TimeSpans go through ABI.System.TimeSpan. The boolean
 * becomes a byte, 1 for true and 0 for false. Nothing here holds native resources, so both Dispose
 * methods are empty.
 */
using System;
using WinRT;

namespace ABI.Microsoft.Graphics.Canvas.UI
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasTimingInformation
    {
        public long UpdateCount;
        public global::ABI.System.TimeSpan TotalTime;
        public global::ABI.System.TimeSpan ElapsedTime;
        /// <summary>
        /// Stored as a byte. Reading back treats any nonzero value as true, so a native 2 still
        /// yields true.
        /// </summary>
        public byte IsRunningSlowly;

        /// <summary>
        /// Keeps the TimeSpan marshalers alongside the finished ABI struct; GetAbi later returns
        /// only the struct.
        /// </summary>
        public static Marshaler CreateMarshaler(global::Microsoft.Graphics.Canvas.UI.CanvasTimingInformation arg)
        {
            Marshaler m = default;
            m._TotalTime = global::ABI.System.TimeSpan.CreateMarshaler(arg.TotalTime);
            m._ElapsedTime = global::ABI.System.TimeSpan.CreateMarshaler(arg.ElapsedTime);
            m.__abi = new()
            {
                UpdateCount = arg.UpdateCount,
                TotalTime = global::ABI.System.TimeSpan.GetAbi(m._TotalTime),
                ElapsedTime = global::ABI.System.TimeSpan.GetAbi(m._ElapsedTime),
                IsRunningSlowly = (byte)(arg.IsRunningSlowly ? 1 : 0),
            };
            return m;
        }

        public static CanvasTimingInformation GetAbi(Marshaler m) => m.__abi;

        /// <summary>
        /// Reverses the mapping: each TimeSpan is converted back and the byte is compared against
        /// zero.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.UI.CanvasTimingInformation FromAbi(CanvasTimingInformation arg) => new()
        {
            UpdateCount = arg.UpdateCount,
            TotalTime = global::ABI.System.TimeSpan.FromAbi(arg.TotalTime),
            ElapsedTime = global::ABI.System.TimeSpan.FromAbi(arg.ElapsedTime),
            IsRunningSlowly = arg.IsRunningSlowly != 0,
        };

        /// <summary>
        /// Gives the same struct as CreateMarshaler followed by GetAbi, without keeping the
        /// marshalers.
        /// </summary>
        public static CanvasTimingInformation FromManaged(global::Microsoft.Graphics.Canvas.UI.CanvasTimingInformation arg) => new()
        {
            UpdateCount = arg.UpdateCount,
            TotalTime = global::ABI.System.TimeSpan.FromManaged(arg.TotalTime),
            ElapsedTime = global::ABI.System.TimeSpan.FromManaged(arg.ElapsedTime),
            IsRunningSlowly = (byte)(arg.IsRunningSlowly ? 1 : 0),
        };

        /// <summary>
        /// Writes the struct straight to dest, which must point at memory laid out for this struct.
        /// </summary>
        public static unsafe void CopyAbi(Marshaler arg, IntPtr dest) => *(CanvasTimingInformation*)dest = GetAbi(arg);
        public static unsafe void CopyManaged(global::Microsoft.Graphics.Canvas.UI.CanvasTimingInformation arg, IntPtr dest) => *(CanvasTimingInformation*)dest = FromManaged(arg);

        public static void DisposeMarshaler(Marshaler m) { }
        /// <summary>
        /// Holds the per-field TimeSpan marshalers next to the ABI value built from them.
        /// </summary>
        public struct Marshaler
        {
            public global::ABI.System.TimeSpan.Marshaler _TotalTime;
            public global::ABI.System.TimeSpan.Marshaler _ElapsedTime;
            public CanvasTimingInformation __abi;
        }

        public static void DisposeAbi(CanvasTimingInformation abi) { }
    }
}
