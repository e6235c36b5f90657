// The interface IDs that the stand-in answers: COM's and the Windows Runtime's, and Win2D's. Those that the projection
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
    }
}
