/*
 * Holds only the ICanvasCreateResourcesEventArgs interface identifier, read once from the
 * projected interface's GUID.
 */
namespace ABI.Microsoft.Graphics.Canvas.UI
{
    internal static unsafe class ICanvasCreateResourcesEventArgsMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.UI.ICanvasCreateResourcesEventArgs).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;
    }
}
