// Part of the host stand-in: the interface IDs that it answers: COM's and the Windows Runtime's, and Win2D's. Those that the projection
// declares on a public interface are read from it; the others are the same values as the projection's *Methods.IID.
using System;

namespace Win2DHost
{
    static partial class IID
    {
        public static readonly Guid IUnknown = new("00000000-0000-0000-C000-000000000046");
        public static readonly Guid IInspectable = new("AF86E2E0-B12D-4C6A-9C5A-D7AA65101E90");
        public static readonly Guid IAgileObject = new("94EA2B94-E9CC-49E0-C0FF-EE64CA8F5B90");
        public static readonly Guid IActivationFactory = new("00000035-0000-0000-C000-000000000046");
        public static readonly Guid IClosable = new("30D5A829-7FA4-4026-83BB-D75BAE4EA99E");

        public static readonly Guid ICanvasResourceCreator = typeof(Microsoft.Graphics.Canvas.ICanvasResourceCreator).GUID;
        public static readonly Guid ICanvasResourceCreatorWithDpi = typeof(Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi).GUID;
        public static readonly Guid ICanvasImage = typeof(Microsoft.Graphics.Canvas.ICanvasImage).GUID;
        public static readonly Guid ICanvasDevice = new("4CD5781B-EC56-42E8-843B-C4C1487D1EB6");
        public static readonly Guid ICanvasDeviceStatics = new("C16047C9-2C34-4084-BEA4-FDB8C3F25EB4");
        public static readonly Guid IGraphicsEffectSource = typeof(Windows.Graphics.Effects.IGraphicsEffectSource).GUID;
        public static readonly Guid ICanvasBitmap = new("988BE21A-BD4B-4701-976E-53416B3CB75E");
        public static readonly Guid ICanvasBitmapStatics = new("5EA1190A-96BB-4811-8B7F-12017A51C08F");
        public static readonly Guid ICanvasRenderTarget = new("D036894A-4D4E-4D53-92F3-730694194ECD");
        public static readonly Guid ICanvasRenderTargetFactory = new("F4111B04-B294-40A6-A51D-996B77B4F167");
        public static readonly Guid ICanvasCommandList = new("4B54D63D-E546-4243-9704-40611582FBF7");
        public static readonly Guid ICanvasCommandListFactory = new("1237AC6E-909B-4EB8-ACAE-7AF532D94CD6");
        public static readonly Guid ICanvasDrawingSession = new("5377F9C4-9916-4852-A796-6E7B2E90ED0C");
        public static readonly Guid ICanvasActiveLayer = new("87E97792-E99F-4513-BD09-0C8F4D4D45B3");

        // Windows' own, for the Windows runtime classes that the stand-in also serves.
        public static readonly Guid ISoftwareBitmap = new("689E0708-7EEF-483F-963F-DA938818E073");
        public static readonly Guid ISoftwareBitmapFactory = new("C99FEB69-2D62-4D47-A6B3-4FDB6A07FDF8");
        public static readonly Guid IUriRuntimeClass = new("9E365E57-48B2-4160-956F-C7385120BBFC");
        public static readonly Guid IUriRuntimeClassFactory = new("44A9796F-723E-4FDF-A218-033E75B0C084");
    }
}
