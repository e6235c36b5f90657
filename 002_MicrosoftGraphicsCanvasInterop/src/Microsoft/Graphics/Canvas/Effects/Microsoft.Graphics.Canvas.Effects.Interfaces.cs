// Projected interfaces, enums and structs of Microsoft.Graphics.Canvas.Effects (CsWinRT 2.x shape). ICanvasEffect's GUID
// is the one on its ABI interface; the default interfaces of the effect classes carry the IIDs their *Methods classes read.

namespace Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Each enum value is set explicitly, so every name maps to a fixed integer across the interop
    /// boundary. Renumbering or inserting a member changes the meaning of integers already stored
    /// or passed.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum BlendEffectMode : int
    {
        /// <summary>
        /// Numbering starts at zero and runs without gaps up to Division = 25, giving twenty-six
        /// modes, and Multiply is the enum's default value.
        /// </summary>
        Multiply = 0,
        Screen = 1,
        Darken = 2,
        Lighten = 3,
        Dissolve = 4,
        ColorBurn = 5,
        LinearBurn = 6,
        DarkerColor = 7,
        LighterColor = 8,
        ColorDodge = 9,
        LinearDodge = 10,
        Overlay = 11,
        SoftLight = 12,
        HardLight = 13,
        VividLight = 14,
        LinearLight = 15,
        PinLight = 16,
        HardMix = 17,
        Difference = 18,
        Exclusion = 19,
        Hue = 20,
        Saturation = 21,
        Color = 22,
        Luminosity = 23,
        Subtract = 24,
        Division = 25,
    }

    /// <summary>
    /// Only two border modes exist. Soft is zero, so an uninitialized EffectBorderMode field reads
    /// as Soft.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum EffectBorderMode : int
    {
        Soft = 0,
        Hard = 1,
    }

    /// <summary>
    /// Zero, the default of any uninitialized field of this enum, is Speed.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum EffectOptimization : int
    {
        Speed = 0,
        Balanced = 1,
        Quality = 2,
    }

    /// <summary>
    /// Twenty float fields in declaration order: five rows of four, M11 through M54. A C# struct
    /// has sequential layout by default, so reordering these fields changes the memory layout seen
    /// across the interop boundary.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public struct Matrix5x4
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;
        public float M51, M52, M53, M54;
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("0EF96F8C-9B5E-4BF0-A399-AAD8CE53DB55")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffect))]
    public interface ICanvasEffect : global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable
    {
        /// <summary>
        /// CacheOutput and BufferPrecision are the only properties added on top of the base
        /// interfaces. The remaining members are methods over rectangles and source indices.
        /// </summary>
        bool CacheOutput { get; set; }
        global::Microsoft.Graphics.Canvas.CanvasBufferPrecision? BufferPrecision { get; set; }
        void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle);
        global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator);
        global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds);
        global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds);
    }

    /// <summary>
    /// These internal interfaces are empty and carry only a type name and GUID. A wrapper class
    /// names one in its ProjectedRuntimeClass attribute, as ArithmeticCompositeEffect does with
    /// IArithmeticCompositeEffect and SaturationEffect does with ISaturationEffect.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("2841DE3E-E58E-4081-8569-E114401DCDCB")]
    internal interface IBlendEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("03148447-C272-42DB-81AA-75D14CEDC874")]
    internal interface IColorMatrixEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("C45E6E8F-11B0-4025-A39C-8CAC72AAD163")]
    internal interface IColorSourceEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("D931FAE1-D066-4821-8419-FAC637A3AB55")]
    internal interface ICompositeEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("38947E50-8EC1-4E6F-8B1E-83AA54A832FB")]
    internal interface IGaussianBlurEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("BBE68929-AAFC-4C4D-B731-442E25E7EED3")]
    internal interface IHueRotationEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("891FBA30-4013-4F60-8F3F-B86084031B12")]
    internal interface IScaleEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("687833C0-9363-4B4B-96B6-6C21937EBD52")]
    internal interface IShadowEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("844AE243-51B7-4EF6-934F-01AE478BA2AA")]
    internal interface ITileEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("DF869E33-4BCC-4901-B535-90A35F2D04C3")]
    internal interface ITransform2DEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("D4213785-344B-4CF6-BE68-A6C1CFB78FC3")]
    internal interface ISaturationEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("7A9D6545-2239-49B8-ABDA-C8CF544E064E")]
    internal interface IAlphaMaskEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("EFADA0AC-11ED-4E27-BBA1-EB3F45A50789")]
    internal interface IArithmeticCompositeEffect
    {
    }
}
