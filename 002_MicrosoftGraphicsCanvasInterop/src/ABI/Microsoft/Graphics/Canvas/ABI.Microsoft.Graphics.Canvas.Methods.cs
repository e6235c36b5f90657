// ABI vtable callers of the Microsoft.Graphics.Canvas runtime classes (CsWinRT 2.x shape). Method N of an interface is
// vtable slot 6 + N; the order is the one in which the projected classes list the members.

namespace ABI.Microsoft.Graphics.Canvas
{
    static unsafe partial class ICanvasDeviceMethods
    {
        /// <summary>
        /// Reads the interface identifier from the GUID that the projected ICanvasDevice type
        /// declares, once, when this class is first initialized.
        /// </summary>
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.ICanvasDevice).GUID;
        /// <summary>
        /// Returns the identifier by readonly reference, so callers share the single stored Guid
        /// and no copy is made on each access.
        /// </summary>
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Calls ICanvasDevice member 0 (slot 6) with the given HRESULT and turns the native
        /// one-byte result into a bool. Any failing HRESULT that comes back from the call itself is
        /// thrown as an exception before the result is read.
        /// </summary>
        internal static bool IsDeviceLost(global::WinRT.IObjectReference _obj, int hresult)
        {
            // ThisPtr is the native interface pointer. Its first pointer-sized field is the
            // vtable, which the cast below dereferences to index a function pointer.
            var ThisPtr = _obj.ThisPtr;
            // The native side writes its answer here through the pointer; it starts at zero so a
            // skipped write reads as false.
            byte __retval = default;
            // Dereferencing ThisPtr yields the vtable array; index 6 selects the stdcall function,
            // which takes the object itself first, then the arguments and the out pointer, and
            // returns an HRESULT that ThrowExceptionForHR turns into an exception when it signals
            // failure.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, byte*, int>**)ThisPtr)[6](ThisPtr, hresult, &__retval));
            // Keeps the object reference reachable until the native call has returned, so a
            // finalizer cannot release the interface while ThisPtr is still in use.
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true, not just 1.
            return __retval != 0;
        }

        /// <summary>
        /// Member 1 (slot 7) takes no arguments beyond the object and returns only an HRESULT.
        /// </summary>
        internal static void RaiseDeviceLost(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The signature lists just the object pointer and the int HRESULT result, so there is
            // nothing to marshal or release afterwards.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Builds the managed event source for the DeviceLost event from two vtable entries, one to
        /// add a handler and one to remove it. The native call happens later, when a handler is
        /// attached or detached, not here.
        /// </summary>
        internal static unsafe global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.CanvasDevice, object>> CreateDeviceLostEventSource(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 8 is the add function, which hands back an EventRegistrationToken through its
            // pointer argument. Slot 9 is the remove function, which takes that token by value to
            // unregister the handler. Both are read from the same vtable as the other callers.
            return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler<global::Microsoft.Graphics.Canvas.CanvasDevice, object>(_obj,
                (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)ThisPtr)[8],
                (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)ThisPtr)[9], 0);
        }
    }

    /// <summary>
    /// Public caller for ICanvasResourceCreator; it exposes the identifier and vtable pointer that
    /// other callers here use when they marshal a resource creator argument.
    /// </summary>
    public static unsafe class ICanvasResourceCreatorMethods
    {
        /// <summary>
        /// The identifier comes from the projected interface's GUID and is later passed to
        /// CreateMarshaler2 by every method here that takes an ICanvasResourceCreator.
        /// </summary>
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator).GUID;
        public static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Reads the Device property through slot 6 and wraps the returned raw pointer as a
        /// projected CanvasDevice.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasDevice get_Device(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Holds the raw interface pointer written by the native getter; it stays zero if the
            // call fails before writing.
            nint __retval = default;
            // The try/finally makes sure the raw pointer is handed to DisposeAbi whether the
            // HRESULT check throws or the wrapping succeeds.
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi creates the projected object from the raw pointer; the wrapper takes its
                // own reference, which is why the raw one is released in the finally.
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference the native getter returned. On a failed call __retval is
                // still at its default of zero when this runs.
                global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Computed once during static initialization from InitVtbl of the matching ABI interface
        /// type, and kept as a native pointer for the lifetime of the process.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr = global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreator.InitVtbl();
    }

    /// <summary>
    /// Callers for ICanvasResourceCreatorWithDpi, whose members all return plain values, so no
    /// reference needs releasing afterwards.
    /// </summary>
    public static unsafe class ICanvasResourceCreatorWithDpiMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi).GUID;
        public static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Slot 6 writes a float into __retval; the value is returned as the native side reported
        /// it.
        /// </summary>
        public static float get_Dpi(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 7 passes the pixel count by value and receives the converted float through the out
        /// pointer. The conversion itself happens on the native side.
        /// </summary>
        public static float ConvertPixelsToDips(global::WinRT.IObjectReference _obj, int pixels)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, float*, int>**)ThisPtr)[7](ThisPtr, pixels, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 8 passes the float and the rounding mode enum by value, and the integer result
        /// comes back through the trailing pointer argument.
        /// </summary>
        public static int ConvertDipsToPixels(global::WinRT.IObjectReference _obj, float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The rounding mode is passed as the enum type itself in the function pointer
            // signature, so it crosses with its underlying integer representation.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, global::Microsoft.Graphics.Canvas.CanvasDpiRounding, int*, int>**)ThisPtr)[8](ThisPtr, dips, dpiRounding, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Vtable pointer built by InitVtbl of the ABI ICanvasResourceCreatorWithDpi type on first
        /// use of this class.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr = global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.InitVtbl();
    }

    /// <summary>
    /// Callers for ICanvasImage; both GetBounds overloads marshal the resource creator argument the
    /// same way and differ only in the extra transform.
    /// </summary>
    public static unsafe class ICanvasImageMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.ICanvasImage).GUID;
        public static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Marshals the resource creator as an ICanvasResourceCreator interface pointer, calls slot
        /// 6, and returns the Rect written back by the native side.
        /// </summary>
        public static global::Windows.Foundation.Rect GetBounds(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared before the try with its default value, so the finally can dispose it even
            // if marshaling throws.
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::Windows.Foundation.Rect __retval = default;
            try
            {
                // CreateMarshaler2 yields an ObjectReferenceValue for the resource creator queried
                // with ICanvasResourceCreatorMethods.IID. GetAbi then supplies the raw pointer
                // passed to the call.
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                // The Rect is blittable, so the native side writes it straight into __retval
                // through its address.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Rect*, int>**)ThisPtr)[6](ThisPtr, __resourceCreator.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                // Releases the marshaled resource creator reference after the call, on both the
                // success and the exception path.
                __resourceCreator.Dispose();
            }
        }

        /// <summary>
        /// Same flow as the one-argument overload, but through slot 7, with the Matrix3x2 passed by
        /// value as an extra argument.
        /// </summary>
        public static global::Windows.Foundation.Rect GetBounds(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::Windows.Foundation.Rect __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                // The transform is passed by value, so changes the native side might make cannot
                // reach the caller's matrix.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::System.Numerics.Matrix3x2, global::Windows.Foundation.Rect*, int>**)ThisPtr)[7](ThisPtr, __resourceCreator.GetAbi(), transform, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                __resourceCreator.Dispose();
            }
        }

        public static readonly nint AbiToProjectionVftablePtr = global::ABI.Microsoft.Graphics.Canvas.ICanvasImage.InitVtbl();
    }

    /// <summary>
    /// Callers for the statics interface of CanvasDevice; its identifier is given as a literal
    /// rather than read from a projected type.
    /// </summary>
    internal static unsafe class ICanvasDeviceStaticsMethods
    {
        /// <summary>
        /// The identifier is parsed once from the string into a Guid when the class is first
        /// initialized.
        /// </summary>
        private static readonly global::System.Guid _IID = new global::System.Guid("C16047C9-2C34-4084-BEA4-FDB8C3F25EB4");
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Slot 6 returns a raw CanvasDevice pointer, which is wrapped and then released in the
        /// same way as get_Device above.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.CanvasDevice GetSharedDevice(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.DisposeAbi(__retval);
            }
        }
    }

    /// <summary>
    /// Callers for ICanvasBitmap: one array-returning method and three getters that return
    /// blittable structs.
    /// </summary>
    internal static unsafe class ICanvasBitmapMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.ICanvasBitmap).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Receives a length and a native buffer of colors through two out pointers, then builds a
        /// managed Color array from them.
        /// </summary>
        internal static global::Windows.UI.Color[] GetPixelColors(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Element count written by the native side; it stays zero if the call fails.
            int __retval_length = default;
            // Pointer to the native color buffer; it stays null if the call fails, so the finally
            // then disposes an empty pair.
            global::Windows.UI.Color* __retval_data = default;
            try
            {
                // The length pointer comes before the data pointer in the signature, matching the
                // order in which FromAbiArray and DisposeAbiArray take the tuple.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int*, global::Windows.UI.Color**, int>**)ThisPtr)[6](ThisPtr, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // The tuple pairs the count with the buffer address cast to nint. For example, a
                // 2×2 bitmap reported as length 4 yields a 4-element Color array.
                return global::WinRT.MarshalBlittable<global::Windows.UI.Color>.FromAbiArray((__retval_length, (nint)__retval_data));
            }
            finally
            {
                // Frees the native buffer in the finally, so it is released even if building the
                // managed array throws.
                global::WinRT.MarshalBlittable<global::Windows.UI.Color>.DisposeAbiArray((__retval_length, (nint)__retval_data));
            }
        }

        /// <summary>
        /// Slot 7 writes the bitmap bounds as a Rect straight into the local, which is returned
        /// after the HRESULT check.
        /// </summary>
        internal static global::Windows.Foundation.Rect get_Bounds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Rect __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Rect*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 8 returns the Size struct through its pointer argument, in the same way as
        /// get_Bounds.
        /// </summary>
        internal static global::Windows.Foundation.Size get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Size*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 9 returns a BitmapSize struct; this is the last ICanvasBitmap slot used here.
        /// </summary>
        internal static global::Windows.Graphics.Imaging.BitmapSize get_SizeInPixels(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Graphics.Imaging.BitmapSize __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Graphics.Imaging.BitmapSize*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    /// <summary>
    /// Callers for the CanvasBitmap statics interface, whose identifier is given as a literal. Each
    /// method marshals two input objects and one returned reference, and disposes all three in the
    /// finally.
    /// </summary>
    internal static unsafe class ICanvasBitmapStaticsMethods
    {
        private static readonly global::System.Guid _IID = new global::System.Guid("5EA1190A-96BB-4811-8B7F-12017A51C08F");
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Marshals the resource creator and the SoftwareBitmap, calls slot 6, and wraps the
        /// returned pointer as a projected CanvasBitmap.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.CanvasBitmap CreateFromSoftwareBitmap(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Graphics.Imaging.SoftwareBitmap sourceBitmap)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::WinRT.ObjectReferenceValue __sourceBitmap = default;
            nint __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                // The SoftwareBitmap is marshaled through its own ABI class's CreateMarshaler2, so
                // no IID is passed here, unlike the resource creator above.
                __sourceBitmap = global::ABI.Windows.Graphics.Imaging.SoftwareBitmap.CreateMarshaler2(sourceBitmap);
                // Both input pointers are passed in parameter order, and the new bitmap comes back
                // through the last pointer argument.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __resourceCreator.GetAbi(), __sourceBitmap.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasBitmap.FromAbi(__retval);
            }
            finally
            {
                // The disposals in the finally do not depend on each other, and each one also runs
                // if the marshaling before it threw partway through.
                __resourceCreator.Dispose();
                __sourceBitmap.Dispose();
                // Releases the raw bitmap reference once FromAbi has wrapped it. If the call
                // failed, __retval is still zero.
                global::ABI.Microsoft.Graphics.Canvas.CanvasBitmap.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Starts an asynchronous load from a Uri through slot 7 and returns the operation object;
        /// the bitmap arrives only when that operation completes.
        /// </summary>
        internal static global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap> LoadAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Uri uri)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::WinRT.ObjectReferenceValue __uri = default;
            nint __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                // The Uri is marshaled through the ABI System.Uri helper before being passed as a
                // pointer.
                __uri = global::ABI.System.Uri.CreateMarshaler2(uri);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, __resourceCreator.GetAbi(), __uri.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned pointer is wrapped as an IAsyncOperation of CanvasBitmap through
                // MarshalInterface, not through a runtime-class ABI type.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap>>.FromAbi(__retval);
            }
            finally
            {
                __resourceCreator.Dispose();
                __uri.Dispose();
                // Releases the raw operation pointer after the wrapper has taken its own
                // reference.
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same as the Uri overload, but through slot 8 and with an IRandomAccessStream as the
        /// source.
        /// </summary>
        internal static global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap> LoadAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Storage.Streams.IRandomAccessStream stream)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::WinRT.ObjectReferenceValue __stream = default;
            nint __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                // The stream is marshaled as an interface using IRandomAccessStreamMethods.IID, in
                // the same way as the resource creator.
                __stream = global::WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.CreateMarshaler2(stream, global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, __resourceCreator.GetAbi(), __stream.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap>>.FromAbi(__retval);
            }
            finally
            {
                __resourceCreator.Dispose();
                __stream.Dispose();
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap>>.DisposeAbi(__retval);
            }
        }
    }

    /// <summary>
    /// Holds only the factory interface identifier, parsed from its literal; it defines no vtable
    /// callers.
    /// </summary>
    internal static unsafe class ICanvasCommandListFactoryMethods
    {
        private static readonly global::System.Guid _IID = new global::System.Guid("1237AC6E-909B-4EB8-ACAE-7AF532D94CD6");
        internal static ref readonly global::System.Guid IID => ref _IID;
    }

    /// <summary>
    /// Callers for ICanvasCommandList; its one method opens a drawing session on the command list.
    /// </summary>
    internal static unsafe class ICanvasCommandListMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.ICanvasCommandList).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Slot 6 returns a raw drawing-session pointer, which FromAbi wraps and the finally then
        /// releases.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.DisposeAbi(__retval);
            }
        }
    }

    /// <summary>
    /// Like the command-list factory, this class holds only a literal interface identifier and no
    /// callers.
    /// </summary>
    internal static unsafe class ICanvasRenderTargetFactoryMethods
    {
        private static readonly global::System.Guid _IID = new global::System.Guid("F4111B04-B294-40A6-A51D-996B77B4F167");
        internal static ref readonly global::System.Guid IID => ref _IID;
    }

    /// <summary>
    /// Callers for ICanvasRenderTarget; the single method has the same shape as the command-list
    /// version, but reads this interface's vtable.
    /// </summary>
    internal static unsafe class ICanvasRenderTargetMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.ICanvasRenderTarget).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Opens a drawing session through slot 6 of the render-target vtable and returns it
        /// wrapped as a CanvasDrawingSession.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.DisposeAbi(__retval);
            }
        }
    }

    /// <summary>
    /// Holds only the identifier of ICanvasActiveLayer, read from the projected interface's GUID.
    /// </summary>
    internal static unsafe class ICanvasActiveLayerMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.ICanvasActiveLayer).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;
    }

    /// <summary>
    /// Callers for ICanvasDrawingSession. Overloads take consecutive slots, so for example the
    /// fourth DrawImage overload, member 5, is slot 11, and the last member, set_Transform, is
    /// member 22, slot 28.
    /// </summary>
    internal static unsafe class ICanvasDrawingSessionMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.ICanvasDrawingSession).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// The Color struct is passed by value as a single argument after the object pointer.
        /// </summary>
        internal static void Clear(global::WinRT.IObjectReference _obj, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Color, int>**)ThisPtr)[6](ThisPtr, color));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 7 takes no arguments and returns only an HRESULT.
        /// </summary>
        internal static void Flush(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The image is marshaled as an ICanvasImage interface pointer using
        /// ICanvasImageMethods.IID, and released in the finally after slot 8 returns.
        /// </summary>
        internal static void DrawImage(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasImage image)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __image = default;
            try
            {
                __image = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.CreateMarshaler2(image, global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __image.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __image.Dispose();
            }
        }

        /// <summary>
        /// Same marshaling as the one-argument DrawImage, but the Vector2 offset is passed by value
        /// to slot 9.
        /// </summary>
        internal static void DrawImage(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasImage image, global::System.Numerics.Vector2 offset)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __image = default;
            try
            {
                __image = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.CreateMarshaler2(image, global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::System.Numerics.Vector2, int>**)ThisPtr)[9](ThisPtr, __image.GetAbi(), offset));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __image.Dispose();
            }
        }

        /// <summary>
        /// Passes the image pointer followed by two separate floats to slot 10, instead of a
        /// Vector2.
        /// </summary>
        internal static void DrawImage(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasImage image, float x, float y)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __image = default;
            try
            {
                __image = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.CreateMarshaler2(image, global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, float, float, int>**)ThisPtr)[10](ThisPtr, __image.GetAbi(), x, y));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __image.Dispose();
            }
        }

        /// <summary>
        /// Passes the destination rectangle first and the source rectangle second, both by value,
        /// to slot 11.
        /// </summary>
        internal static void DrawImage(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasImage image, global::Windows.Foundation.Rect destinationRectangle, global::Windows.Foundation.Rect sourceRectangle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __image = default;
            try
            {
                __image = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.CreateMarshaler2(image, global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Rect, global::Windows.Foundation.Rect, int>**)ThisPtr)[11](ThisPtr, __image.GetAbi(), destinationRectangle, sourceRectangle));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __image.Dispose();
            }
        }

        /// <summary>
        /// Slot 12 takes the two endpoints, the color and the stroke width by value; there is
        /// nothing to marshal or release.
        /// </summary>
        internal static void DrawLine(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 point0, global::System.Numerics.Vector2 point1, global::Windows.UI.Color color, float strokeWidth)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, global::System.Numerics.Vector2, global::Windows.UI.Color, float, int>**)ThisPtr)[12](ThisPtr, point0, point1, color, strokeWidth));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The only FillRectangle overload that takes a brush; the brush is marshaled as an
        /// ICanvasBrush interface and released after slot 13.
        /// </summary>
        internal static void FillRectangle(global::WinRT.IObjectReference _obj, float x, float y, float w, float h, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                // The brush's interface pointer is requested with ICanvasBrushMethods.IID before
                // being passed as the last argument.
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, float, float, float, nint, int>**)ThisPtr)[13](ThisPtr, x, y, w, h, __brush.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __brush.Dispose();
            }
        }

        /// <summary>
        /// Passes a Rect and a Color by value to slot 14, with no marshaled objects.
        /// </summary>
        internal static void FillRectangle(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect rect, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Rect, global::Windows.UI.Color, int>**)ThisPtr)[14](ThisPtr, rect, color));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 15 takes four separate floats and a color, in the same argument order as the brush
        /// overload but with the color last.
        /// </summary>
        internal static void FillRectangle(global::WinRT.IObjectReference _obj, float x, float y, float w, float h, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, float, float, float, global::Windows.UI.Color, int>**)ThisPtr)[15](ThisPtr, x, y, w, h, color));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Draws a circle outline through slot 16, with the center, radius, color and stroke width
        /// all passed by value.
        /// </summary>
        internal static void DrawCircle(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 centerPoint, float radius, global::Windows.UI.Color color, float strokeWidth)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, float, global::Windows.UI.Color, float, int>**)ThisPtr)[16](ThisPtr, centerPoint, radius, color, strokeWidth));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Brush overload of FillCircle with a Vector2 center; it marshals the brush in the same
        /// way as FillRectangle and calls slot 17.
        /// </summary>
        internal static void FillCircle(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 centerPoint, float radius, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, float, nint, int>**)ThisPtr)[17](ThisPtr, centerPoint, radius, __brush.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __brush.Dispose();
            }
        }

        /// <summary>
        /// Same as the previous overload, but the center is passed as two floats to slot 18.
        /// </summary>
        internal static void FillCircle(global::WinRT.IObjectReference _obj, float x, float y, float radius, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, float, float, nint, int>**)ThisPtr)[18](ThisPtr, x, y, radius, __brush.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __brush.Dispose();
            }
        }

        /// <summary>
        /// Color overload with a Vector2 center; slot 19 takes only values, so there is no
        /// try/finally.
        /// </summary>
        internal static void FillCircle(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 centerPoint, float radius, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, float, global::Windows.UI.Color, int>**)ThisPtr)[19](ThisPtr, centerPoint, radius, color));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Color overload with float coordinates at slot 20, the last of the FillCircle group.
        /// </summary>
        internal static void FillCircle(global::WinRT.IObjectReference _obj, float x, float y, float radius, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, float, float, global::Windows.UI.Color, int>**)ThisPtr)[20](ThisPtr, x, y, radius, color));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Marshals three inputs, the text as an HSTRING, the brush and the text format, then calls
        /// slot 21, and releases all three in the finally.
        /// </summary>
        internal static void DrawText(global::WinRT.IObjectReference _obj, string text, global::System.Numerics.Vector2 point, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat format)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts as null so DisposeMarshaler in the finally can be called even when
            // CreateMarshaler is never reached.
            global::WinRT.MarshalString __text = null;
            global::WinRT.ObjectReferenceValue __brush = default;
            global::WinRT.ObjectReferenceValue __format = default;
            try
            {
                // Creates the string marshaler for the text; GetAbi below extracts the raw HSTRING
                // handle from it.
                __text = global::WinRT.MarshalString.CreateMarshaler(text);
                __brush = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID);
                __format = global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextFormat.CreateMarshaler2(format);
                // Arguments follow the native order: text handle, point by value, brush pointer,
                // then format pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::System.Numerics.Vector2, nint, nint, int>**)ThisPtr)[21](ThisPtr, global::WinRT.MarshalString.GetAbi(__text), point, __brush.GetAbi(), __format.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // The string marshaler is released through the static DisposeMarshaler instead of
                // Dispose, since it is a class reference that may still be null.
                global::WinRT.MarshalString.DisposeMarshaler(__text);
                __brush.Dispose();
                __format.Dispose();
            }
        }

        /// <summary>
        /// Marshals the geometry and the stroke style through their ABI class helpers and calls
        /// slot 22 with the color and width between them.
        /// </summary>
        internal static void DrawGeometry(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry geometry, global::Windows.UI.Color color, float strokeWidth, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __geometry = default;
            global::WinRT.ObjectReferenceValue __strokeStyle = default;
            try
            {
                __geometry = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.CreateMarshaler2(geometry);
                // The stroke style is marshaled after the geometry; if this step throws, the
                // finally still disposes the geometry marshaler.
                __strokeStyle = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle.CreateMarshaler2(strokeStyle);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.UI.Color, float, nint, int>**)ThisPtr)[22](ThisPtr, __geometry.GetAbi(), color, strokeWidth, __strokeStyle.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __geometry.Dispose();
                __strokeStyle.Dispose();
            }
        }

        /// <summary>
        /// Fills a geometry with a solid color through slot 23, marshaling only the geometry.
        /// </summary>
        internal static void FillGeometry(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry geometry, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __geometry = default;
            try
            {
                __geometry = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.CreateMarshaler2(geometry);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.UI.Color, int>**)ThisPtr)[23](ThisPtr, __geometry.GetAbi(), color));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __geometry.Dispose();
            }
        }

        /// <summary>
        /// Marshals the text layout through its ABI class helper and draws it at a Vector2 position
        /// through slot 24.
        /// </summary>
        internal static void DrawTextLayout(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout textLayout, global::System.Numerics.Vector2 point, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __textLayout = default;
            try
            {
                __textLayout = global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextLayout.CreateMarshaler2(textLayout);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::System.Numerics.Vector2, global::Windows.UI.Color, int>**)ThisPtr)[24](ThisPtr, __textLayout.GetAbi(), point, color));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __textLayout.Dispose();
            }
        }

        /// <summary>
        /// Same as the Vector2 overload, but the position is passed as two floats to slot 25.
        /// </summary>
        internal static void DrawTextLayout(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout textLayout, float x, float y, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __textLayout = default;
            try
            {
                __textLayout = global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextLayout.CreateMarshaler2(textLayout);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, float, float, global::Windows.UI.Color, int>**)ThisPtr)[25](ThisPtr, __textLayout.GetAbi(), x, y, color));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __textLayout.Dispose();
            }
        }

        /// <summary>
        /// Marshals the clip geometry, calls slot 26 with the opacity, and wraps the returned layer
        /// pointer as a CanvasActiveLayer.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.CanvasActiveLayer CreateLayer(global::WinRT.IObjectReference _obj, float opacity, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry clipGeometry)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __clipGeometry = default;
            nint __retval = default;
            try
            {
                // The clip geometry is the only marshaled input; the opacity float is passed
                // directly.
                __clipGeometry = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.CreateMarshaler2(clipGeometry);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, nint, nint*, int>**)ThisPtr)[26](ThisPtr, opacity, __clipGeometry.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the raw layer pointer; the matching DisposeAbi in the finally
                // releases the reference that the native call returned.
                return global::ABI.Microsoft.Graphics.Canvas.CanvasActiveLayer.FromAbi(__retval);
            }
            finally
            {
                __clipGeometry.Dispose();
                // Runs after the clip geometry is disposed; both releases happen whether the call
                // succeeded or threw.
                global::ABI.Microsoft.Graphics.Canvas.CanvasActiveLayer.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 27 writes the current Matrix3x2 into the local through its pointer.
        /// </summary>
        internal static global::System.Numerics.Matrix3x2 get_Transform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Matrix3x2 __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2*, int>**)ThisPtr)[27](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 28 takes the new matrix by value; together with get_Transform, it closes the
        /// drawing-session vtable used here.
        /// </summary>
        internal static void set_Transform(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix3x2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2, int>**)ThisPtr)[28](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
