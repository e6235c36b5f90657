/*
 * Plain value struct with four public fields, passed by value across the interop boundary. The
 * signature in the attribute lists a 64-bit integer, two TimeSpan structs and a boolean, in the
 * same order as the fields. Equality compares all four fields.
 */
namespace Microsoft.Graphics.Canvas.UI
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas", "struct(Microsoft.Graphics.Canvas.UI.CanvasTimingInformation;i8;struct(Windows.Foundation.TimeSpan;i8);struct(Windows.Foundation.TimeSpan;i8);b1)")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.CanvasTimingInformation))]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.StructTypeDetails<global::Microsoft.Graphics.Canvas.UI.CanvasTimingInformation, global::ABI.Microsoft.Graphics.Canvas.UI.CanvasTimingInformation>))]
    public struct CanvasTimingInformation : global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.CanvasTimingInformation>
    {
        /// <summary>
        /// Two values are equal only when all four fields match.
        /// </summary>
        public static bool operator ==(CanvasTimingInformation x, CanvasTimingInformation y) => x.UpdateCount == y.UpdateCount && x.TotalTime == y.TotalTime && x.ElapsedTime == y.ElapsedTime && x.IsRunningSlowly == y.IsRunningSlowly;
        public static bool operator !=(CanvasTimingInformation x, CanvasTimingInformation y) => !(x == y);
        public bool Equals(CanvasTimingInformation other) => this == other;
        public override bool Equals(object obj) => obj is CanvasTimingInformation o && this == o;
        /// <summary>
        /// XORs the field hashes. When TotalTime equals ElapsedTime their hashes cancel out, so the
        /// result then depends only on UpdateCount and IsRunningSlowly.
        /// </summary>
        public override int GetHashCode() => UpdateCount.GetHashCode() ^ TotalTime.GetHashCode() ^ ElapsedTime.GetHashCode() ^ IsRunningSlowly.GetHashCode();
        /// <summary>
        /// A 64-bit count, matching the i8 entry in the signature.
        /// </summary>
        public long UpdateCount;
        public global::System.TimeSpan TotalTime;
        public global::System.TimeSpan ElapsedTime;
        public bool IsRunningSlowly;
    }
}
