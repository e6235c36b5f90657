// ABI vtable callers of the Microsoft.Graphics.Canvas.Geometry runtime classes (CsWinRT 2.x shape): method N is vtable slot 6 + N.

namespace ABI.Microsoft.Graphics.Canvas.Geometry
{
    internal static unsafe class ICanvasGeometryMethods
    {
        /// <summary>
        /// Read once from the GuidAttribute of the projected ICanvasGeometry interface when the
        /// class is first used. The IID property hands out a readonly reference to this field, so
        /// callers pass the 16-byte value without copying it.
        /// </summary>
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Geometry.ICanvasGeometry).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Calls native CombineWith on the geometry held by _obj and returns the combined geometry
        /// as a projected CanvasGeometry. otherGeometry becomes a native reference for the call and
        /// is released afterwards. The native result is wrapped, then its out-reference is
        /// released, whether the call returns or throws.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CombineWith(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry otherGeometry, global::System.Numerics.Matrix3x2 otherGeometryTransform, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometryCombine combine)
        {
            // ThisPtr is the raw interface pointer. Its first pointer-sized word is the vtable,
            // which is why the call dereferences it once before indexing.
            var ThisPtr = _obj.ThisPtr;
            // Both locals get their defaults before the try, so the finally block has a value to
            // dispose whichever step throws first. __retval stays zero if the native side never
            // writes it.
            global::WinRT.ObjectReferenceValue __otherGeometry = default;
            nint __retval = default;
            try
            {
                // Produces a native reference for otherGeometry that lives until Dispose in the
                // finally block, so that object stays referenced for the whole native call.
                __otherGeometry = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.CreateMarshaler2(otherGeometry);
                // The function-pointer type must match the native signature exactly. Matrix3x2
                // goes by value as six floats, the combine enum as its underlying integer, and the
                // result comes back through a pointer. A negative HRESULT becomes a managed
                // exception here, before __retval is read.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::System.Numerics.Matrix3x2, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometryCombine, nint*, int>**)ThisPtr)[6](ThisPtr, __otherGeometry.GetAbi(), otherGeometryTransform, combine, &__retval));
                // Keeps the object reference reachable until after the native call. Otherwise the
                // collector could finalize _obj during the call and release the pointer that
                // ThisPtr was read from.
                global::System.GC.KeepAlive(_obj);
                // The wrapper is built before the finally block releases __retval. This order must
                // stay: disposing first would leave FromAbi a released pointer.
                return global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(__retval);
            }
            finally
            {
                // Releases the native reference taken for otherGeometry, after the call has either
                // returned normally or thrown.
                __otherGeometry.Dispose();
                // Releases the reference that the native method returned through __retval. When
                // the call failed, __retval is still zero.
                global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same shape as CombineWith but with one plain float argument, so only the result needs
        /// marshaling. strokeWidth goes to slot 7 as-is, with no range check on the managed side.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry Stroke(global::WinRT.IObjectReference _obj, float strokeWidth)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, nint*, int>**)ThisPtr)[7](ThisPtr, strokeWidth, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.DisposeAbi(__retval);
            }
        }
    }

    internal static unsafe class ICanvasGeometryStaticsMethods
    {
        /// <summary>
        /// This interface is named by a literal GUID rather than a projected interface type. The
        /// string is parsed once when the class is initialized.
        /// </summary>
        private static readonly global::System.Guid _IID = new global::System.Guid("468FD1EE-E6A5-449F-AF38-F319E9FEB51E");
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Calls slot 6 of the interface behind _obj. The resource creator goes to native as an
        /// ICanvasResourceCreator pointer, the four floats go by value, and the new geometry comes
        /// back through the out pointer, wrapped and then released like CombineWith's result.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreateRectangle(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, float x, float y, float w, float h)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            nint __retval = default;
            try
            {
                // MarshalInterface is given the ICanvasResourceCreator IID, so native receives a
                // pointer for that interface specifically. This matters because resourceCreator is
                // typed only by the interface and may be any implementing object.
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, float, float, float, float, nint*, int>**)ThisPtr)[6](ThisPtr, __resourceCreator.GetAbi(), x, y, w, h, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(__retval);
            }
            finally
            {
                __resourceCreator.Dispose();
                global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Differs from CreateRectangle only in the two extra radius floats and slot 7. The
        /// function-pointer parameter list must name all six floats in this order, since an
        /// argument added or dropped would shift everything native reads.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreateRoundedRectangle(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, float x, float y, float w, float h, float radiusX, float radiusY)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            nint __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, float, float, float, float, float, float, nint*, int>**)ThisPtr)[7](ThisPtr, __resourceCreator.GetAbi(), x, y, w, h, radiusX, radiusY, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(__retval);
            }
            finally
            {
                __resourceCreator.Dispose();
                global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// centerPoint is a Vector2 passed by value as two floats, followed by the two radii; slot
        /// 8.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreateEllipse(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Vector2 centerPoint, float radiusX, float radiusY)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            nint __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::System.Numerics.Vector2, float, float, nint*, int>**)ThisPtr)[8](ThisPtr, __resourceCreator.GetAbi(), centerPoint, radiusX, radiusY, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(__retval);
            }
            finally
            {
                __resourceCreator.Dispose();
                global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// The path builder is marshaled through its own runtime-class marshaler and released in
        /// the finally block after slot 9 returns. The geometry built from it comes back like the
        /// other factory results.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreatePath(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder pathBuilder)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __pathBuilder = default;
            nint __retval = default;
            try
            {
                __pathBuilder = global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder.CreateMarshaler2(pathBuilder);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[9](ThisPtr, __pathBuilder.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(__retval);
            }
            finally
            {
                __pathBuilder.Dispose();
                global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Turns a text layout into geometry through slot 10. The layout is marshaled and released
        /// the same way as the path builder in CreatePath.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreateText(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout textLayout)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __textLayout = default;
            nint __retval = default;
            try
            {
                __textLayout = global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextLayout.CreateMarshaler2(textLayout);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[10](ThisPtr, __textLayout.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(__retval);
            }
            finally
            {
                __textLayout.Dispose();
                global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.DisposeAbi(__retval);
            }
        }
    }

    internal static unsafe class ICanvasPathBuilderFactoryMethods
    {
        /// <summary>
        /// Only the interface identifier is kept for this factory; the class defines no calls
        /// through it.
        /// </summary>
        private static readonly global::System.Guid _IID = new global::System.Guid("9F30A3C9-6C4A-408F-A6EE-9E3D9A483298");
        internal static ref readonly global::System.Guid IID => ref _IID;
    }

    internal static unsafe class ICanvasPathBuilderMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilder).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// BeginFigure, AddLine and EndFigure return nothing but the HRESULT. Each only checks it
        /// and keeps _obj alive, with no out value to wrap or release.
        /// </summary>
        internal static void BeginFigure(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 startPoint)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[6](ThisPtr, startPoint));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void AddLine(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 endPoint)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[7](ThisPtr, endPoint));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void EndFigure(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureLoop figureLoop)
        {
            var ThisPtr = _obj.ThisPtr;
            // The CanvasFigureLoop enum crosses as its underlying integer, in slot 8 after
            // AddLine's slot 7.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureLoop, int>**)ThisPtr)[8](ThisPtr, figureLoop));
            global::System.GC.KeepAlive(_obj);
        }
    }

    internal static unsafe class ICanvasStrokeStyleMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Geometry.ICanvasStrokeStyle).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Setter only: the dash style enum goes to slot 6, and the class has no getter for it.
        /// </summary>
        internal static void set_DashStyle(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Geometry.CanvasDashStyle value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.Geometry.CanvasDashStyle, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
