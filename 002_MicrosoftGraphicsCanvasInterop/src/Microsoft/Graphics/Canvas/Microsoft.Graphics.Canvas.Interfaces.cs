// Projected interfaces and enums of Microsoft.Graphics.Canvas (CsWinRT 2.x shape). The GUIDs on the interfaces are
// the IIDs that the ABI *Methods classes read.

namespace Microsoft.Graphics.Canvas
{
    /// <summary>
    /// Each enum member is a fixed int that crosses the ABI as its raw value, so renumbering or
    /// reordering members would change what the native side receives.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasBufferPrecision : int
    {
        Precision8UIntNormalized = 0,
        Precision8UIntNormalizedSrgb = 1,
        Precision16UIntNormalized = 2,
        Precision16Float = 3,
        Precision32Float = 4,
    }

    /// <summary>
    /// Thirteen contiguous values from 0 to 12.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasComposite : int
    {
        SourceOver = 0,
        DestinationOver = 1,
        SourceIn = 2,
        DestinationIn = 3,
        SourceOut = 4,
        DestinationOut = 5,
        SourceAtop = 6,
        DestinationAtop = 7,
        Xor = 8,
        Add = 9,
        Copy = 10,
        BoundedCopy = 11,
        MaskInvert = 12,
    }

    /// <summary>
    /// Callers of ConvertDipsToPixels pass this as its second argument. It is the only method in
    /// the shown interfaces that takes it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasDpiRounding : int
    {
        Floor = 0,
        Round = 1,
        Ceiling = 2,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasEdgeBehavior : int
    {
        Clamp = 0,
        Wrap = 1,
        Mirror = 2,
    }

    /// <summary>
    /// Every factory helper except the width-and-height render target overload marshals its
    /// resource creator argument as this interface, so any object implementing it can be passed
    /// there.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("8F6D8AA8-492F-4BC6-B3D0-E7F5EAE84B11")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreator))]
    public interface ICanvasResourceCreator
    {
        /// <summary>
        /// The only member. CanvasAnimatedControl answers it through a separate reference obtained
        /// for this interface, not through its main reference.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice Device { get; }
    }

    /// <summary>
    /// Extends ICanvasResourceCreator with DPI conversions. The render target's width-and-height
    /// factory requires an argument of this type, while the overload taking an explicit dpi accepts
    /// the base interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("1A75B512-E9FA-49E6-A876-38CAE194013E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi))]
    public interface ICanvasResourceCreatorWithDpi : global::Microsoft.Graphics.Canvas.ICanvasResourceCreator
    {
        float Dpi { get; }
        /// <summary>
        /// The two conversions run in opposite directions. Pixels to DIPs returns a float; DIPs to
        /// pixels returns an int and so needs a rounding choice.
        /// </summary>
        float ConvertPixelsToDips(int pixels);
        int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding);
    }

    /// <summary>
    /// An image is also an IGraphicsEffectSource and IDisposable. The image brush factory takes it
    /// marshaled with this interface's IID.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("794966D3-6A64-47E9-8DA8-B46AAA24D53B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.ICanvasImage))]
    public interface ICanvasImage : global::Windows.Graphics.Effects.IGraphicsEffectSource, global::System.IDisposable
    {
        /// <summary>
        /// The second overload takes a transform in addition to the resource creator; the first
        /// takes none.
        /// </summary>
        global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator);
        global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform);
    }

    /// <summary>
    /// Declares no members, only a name and IID. Code that calls such an object goes through the
    /// ABI Methods classes, as the XAML controls do with ICanvasControl.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("87E97792-E99F-4513-BD09-0C8F4D4D45B3")]
    internal interface ICanvasActiveLayer
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("988BE21A-BD4B-4701-976E-53416B3CB75E")]
    internal interface ICanvasBitmap
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("4B54D63D-E546-4243-9704-40611582FBF7")]
    internal interface ICanvasCommandList
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("4CD5781B-EC56-42E8-843B-C4C1487D1EB6")]
    internal interface ICanvasDevice
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("5377F9C4-9916-4852-A796-6E7B2E90ED0C")]
    internal interface ICanvasDrawingSession
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("D036894A-4D4E-4D53-92F3-730694194ECD")]
    internal interface ICanvasRenderTarget
    {
    }
}

namespace Microsoft.Graphics.Canvas.Brushes
{
    /// <summary>
    /// Brushes expose their device, opacity and a transform, and are disposable. Opacity and
    /// transform can be read and written; the device is read-only.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("F5D58591-C803-41B4-878E-79D92AB13295")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrush))]
    public interface ICanvasBrush : global::System.IDisposable
    {
        global::Microsoft.Graphics.Canvas.CanvasDevice Device { get; }
        float Opacity { get; set; }
        global::System.Numerics.Matrix3x2 Transform { get; set; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("6F9C9AFF-2683-4124-B7D9-18C06C6ED7E7")]
    internal interface ICanvasImageBrush
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("907F6C0B-C840-4880-BA23-EBE5C9A86ACC")]
    internal interface ICanvasSolidColorBrush
    {
    }
}

namespace Microsoft.Graphics.Canvas.Geometry
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasDashStyle : int
    {
        Solid = 0,
        Dash = 1,
        Dot = 2,
        DashDot = 3,
        DashDotDot = 4,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasFigureLoop : int
    {
        Open = 0,
        Closed = 1,
    }

    /// <summary>
    /// Four ways to combine geometries, numbered 0 to 3 in the order the ABI expects.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasGeometryCombine : int
    {
        Union = 0,
        Intersect = 1,
        Xor = 2,
        Exclude = 3,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("8ADE6187-25B1-4E1C-8B3C-4EEBEF582ECD")]
    internal interface ICanvasGeometry
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("231C5048-DE3E-4CF1-B0CD-6F20C94777D2")]
    internal interface ICanvasPathBuilder
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("1A51BE75-0572-4C7A-839C-DF126666E48C")]
    internal interface ICanvasStrokeStyle
    {
    }
}

namespace Microsoft.Graphics.Canvas.Text
{
    /// <summary>
    /// Right is 1 and Center is 2, so these numbers are not ordered left to right. Code should
    /// compare members, not their numeric values.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasHorizontalAlignment : int
    {
        Left = 0,
        Right = 1,
        Center = 2,
        Justified = 3,
    }

    /// <summary>
    /// Eight values, each naming a reading direction followed by a flow direction. The first four
    /// flow vertically and the last four horizontally.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasTextDirection : int
    {
        LeftToRightThenTopToBottom = 0,
        RightToLeftThenTopToBottom = 1,
        LeftToRightThenBottomToTop = 2,
        RightToLeftThenBottomToTop = 3,
        TopToBottomThenLeftToRight = 4,
        BottomToTopThenLeftToRight = 5,
        TopToBottomThenRightToLeft = 6,
        BottomToTopThenRightToLeft = 7,
    }

    /// <summary>
    /// As with horizontal alignment, Center comes last at 2 and Bottom is 1.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasVerticalAlignment : int
    {
        Top = 0,
        Bottom = 1,
        Center = 2,
    }

    /// <summary>
    /// Wrap is 0, so it is the default value of a zeroed field of this type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    public enum CanvasWordWrapping : int
    {
        Wrap = 0,
        NoWrap = 1,
        EmergencyBreak = 2,
        WholeWord = 3,
        Character = 4,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("77660AC7-A87D-447C-85F1-189562067B6C")]
    internal interface ICanvasTextFormat
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("87ABA94F-9F2C-4238-B3AE-1265CB31DA36")]
    internal interface ICanvasTextLayout
    {
    }
}

namespace Microsoft.Graphics.Canvas.UI
{
    /// <summary>
    /// Identifies the resource creation event arguments by IID only; no members are declared here.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("6EA190DD-EFF6-4C82-97CA-00C2914C491A")]
    internal interface ICanvasCreateResourcesEventArgs
    {
    }
}
