// Stand-in for Win2D's text: CanvasTextFormat keeps every property it is given (from Win2D's defaults) and
// CanvasTextLayout its text, the format as it was when the layout was made, and the requested size. There is no font engine: a layout's bounds are the layout box
// it was given.
using System;
using System.Runtime.InteropServices;
using Microsoft.Graphics.Canvas.Text;
using Windows.Foundation;
using Windows.UI.Text;

namespace Win2DHost
{
    static partial class IID
    {
        public static readonly Guid ICanvasTextFormat = new("77660AC7-A87D-447C-85F1-189562067B6C");
        public static readonly Guid ICanvasTextLayout = new("87ABA94F-9F2C-4238-B3AE-1265CB31DA36");
        public static readonly Guid ICanvasTextLayoutFactory = new("EC24B0DD-CA8F-46D0-B7C0-28CAEEF6E9B0");
    }

    sealed unsafe class CanvasTextFormat() : ComObject("Microsoft.Graphics.Canvas.Text.CanvasTextFormat", (IID.ICanvasTextFormat, TextFormatVtbl))
    {
        static readonly IntPtr TextFormatVtbl = Vtbl<CanvasTextFormat>(nameof(SetDirection), nameof(SetFontFamily), nameof(SetFontSize), nameof(SetFontStretch),
            nameof(SetFontStyle), nameof(SetFontWeight), nameof(SetHorizontalAlignment), nameof(SetVerticalAlignment), nameof(SetWordWrapping));

        CanvasTextDirection direction = CanvasTextDirection.LeftToRightThenTopToBottom;
        string fontFamily = "Segoe UI";
        float fontSize = 20;
        FontStretch fontStretch = FontStretch.Normal;
        FontStyle fontStyle = FontStyle.Normal;
        FontWeight fontWeight = new() { Weight = 400 };
        CanvasHorizontalAlignment horizontalAlignment = CanvasHorizontalAlignment.Left;
        CanvasVerticalAlignment verticalAlignment = CanvasVerticalAlignment.Top;
        CanvasWordWrapping wordWrapping = CanvasWordWrapping.Wrap;

        public override string ToString() =>
            $"CanvasTextFormat(FontFamily={DrawLog.Format(fontFamily)}, FontSize={DrawLog.Format(fontSize)}, FontStretch={fontStretch}, FontStyle={fontStyle}, FontWeight={fontWeight.Weight}, " +
            $"Direction={direction}, HorizontalAlignment={horizontalAlignment}, VerticalAlignment={verticalAlignment}, WordWrapping={wordWrapping})";

        [UnmanagedCallersOnly]
        static int SetDirection(IntPtr pointer, CanvasTextDirection value) => Invoke<CanvasTextFormat>(pointer, self => self.direction = value);

        [UnmanagedCallersOnly]
        static int SetFontFamily(IntPtr pointer, IntPtr value) => Invoke<CanvasTextFormat>(pointer, self => self.fontFamily = WinRT.MarshalString.FromAbi(value));

        [UnmanagedCallersOnly]
        static int SetFontSize(IntPtr pointer, float value) => Invoke<CanvasTextFormat>(pointer, self => self.fontSize = value);

        [UnmanagedCallersOnly]
        static int SetFontStretch(IntPtr pointer, FontStretch value) => Invoke<CanvasTextFormat>(pointer, self => self.fontStretch = value);

        [UnmanagedCallersOnly]
        static int SetFontStyle(IntPtr pointer, FontStyle value) => Invoke<CanvasTextFormat>(pointer, self => self.fontStyle = value);

        [UnmanagedCallersOnly]
        static int SetFontWeight(IntPtr pointer, FontWeight value) => Invoke<CanvasTextFormat>(pointer, self => self.fontWeight = value);

        [UnmanagedCallersOnly]
        static int SetHorizontalAlignment(IntPtr pointer, CanvasHorizontalAlignment value) => Invoke<CanvasTextFormat>(pointer, self => self.horizontalAlignment = value);

        [UnmanagedCallersOnly]
        static int SetVerticalAlignment(IntPtr pointer, CanvasVerticalAlignment value) => Invoke<CanvasTextFormat>(pointer, self => self.verticalAlignment = value);

        [UnmanagedCallersOnly]
        static int SetWordWrapping(IntPtr pointer, CanvasWordWrapping value) => Invoke<CanvasTextFormat>(pointer, self => self.wordWrapping = value);
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.Text.CanvasTextFormat")]
    sealed class CanvasTextFormatFactory() : ActivationFactory()
    {
        protected override ComObject ActivateInstance() => new CanvasTextFormat();
    }

    sealed unsafe class CanvasTextLayout(string text, string format, float requestedWidth, float requestedHeight)
        : ComObject("Microsoft.Graphics.Canvas.Text.CanvasTextLayout", (IID.ICanvasTextLayout, TextLayoutVtbl))
    {
        static readonly IntPtr TextLayoutVtbl = Vtbl<CanvasTextLayout>(nameof(GetLayoutBounds));

        public Rect LayoutBounds => new(0, 0, requestedWidth, requestedHeight);

        public override string ToString() => $"CanvasTextLayout({DrawLog.Format(text)}, {format}, {DrawLog.Format(requestedWidth)}x{DrawLog.Format(requestedHeight)})";

        [UnmanagedCallersOnly]
        static int GetLayoutBounds(IntPtr pointer, Rect* value) => Invoke<CanvasTextLayout>(pointer, self => *value = self.LayoutBounds);
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.Text.CanvasTextLayout")]
    sealed unsafe class CanvasTextLayoutFactory() : ActivationFactory((IID.ICanvasTextLayoutFactory, FactoryVtbl))
    {
        static readonly IntPtr FactoryVtbl = Vtbl<CanvasTextLayoutFactory>(nameof(Create));

        [UnmanagedCallersOnly]
        static int Create(IntPtr pointer, IntPtr resourceCreator, IntPtr text, IntPtr textFormat, float requestedWidth, float requestedHeight, IntPtr* textLayout) =>
            Invoke<CanvasTextLayoutFactory>(pointer, self => *textLayout = new CanvasTextLayout(WinRT.MarshalString.FromAbi(text), FromAbi<CanvasTextFormat>(textFormat).ToString(),
                requestedWidth, requestedHeight).GetInterface(IID.ICanvasTextLayout));
    }
}
