// Stand-in for Win2D's effects: each effect runtime class keeps the properties and sources it is given, its name and
// ICanvasEffect state, answers its bounds from its sources and describes its graph for the drawing log. A source that
// managed code implements is read through its ICanvasImage, IGraphicsEffect and ICanvasEffect vtables.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.Effects;
using Windows.Foundation;
using Windows.Graphics.Effects;
using WinRT;
using WinRT.Interop;
using Color = Windows.UI.Color;

namespace Win2DHost
{
    sealed unsafe class Effect : ComObject
    {
        /// <summary>An effect runtime class: its default interface lists its properties in vtable order.</summary>
        sealed class Class
        {
            public readonly string Name;
            public readonly Guid Iid;
            public readonly (string Name, Type Type)[] Properties;
            public readonly IntPtr Vtbl;

            public Class(string name, string iid, params (string, Type)[] properties)
            {
                (Name, Iid, Properties) = (name, new Guid(iid), properties);
                // Each property's vtable method is named by its kind and slot: Source2, Int1 (an enum), Single_0, ... or Sources1 (a getter).
                Vtbl = Vtbl<Effect>(properties.Select((p, slot) => Kind(p.Item2) + slot).ToArray());
            }

            static string Kind(Type type) => type == typeof(IGraphicsEffectSource) ? "Source" : type.IsEnum ? "Int" : type == typeof(IList<IGraphicsEffectSource>) ? "Sources" : type.Name + "_";
        }

        static readonly Type Source = typeof(IGraphicsEffectSource);
        static readonly Dictionary<string, Class> Classes = new Class[]
        {
            new("BlendEffect", "2841DE3E-E58E-4081-8569-E114401DCDCB", ("Background", Source), ("Foreground", Source), ("Mode", typeof(BlendEffectMode))),
            new("ColorMatrixEffect", "03148447-C272-42DB-81AA-75D14CEDC874", ("ClampOutput", typeof(bool)), ("ColorMatrix", typeof(Matrix5x4)), ("Source", Source)),
            new("ColorSourceEffect", "C45E6E8F-11B0-4025-A39C-8CAC72AAD163", ("Color", typeof(Color))),
            new("CompositeEffect", "D931FAE1-D066-4821-8419-FAC637A3AB55", ("Mode", typeof(CanvasComposite)), ("Sources", typeof(IList<IGraphicsEffectSource>))),
            new("GaussianBlurEffect", "38947E50-8EC1-4E6F-8B1E-83AA54A832FB", ("BlurAmount", typeof(float)), ("BorderMode", typeof(EffectBorderMode)), ("Optimization", typeof(EffectOptimization)), ("Source", Source)),
            new("HueRotationEffect", "BBE68929-AAFC-4C4D-B731-442E25E7EED3", ("Angle", typeof(float)), ("Source", Source)),
            new("ScaleEffect", "891FBA30-4013-4F60-8F3F-B86084031B12", ("CenterPoint", typeof(Vector2)), ("Scale", typeof(Vector2)), ("Source", Source)),
            new("ShadowEffect", "687833C0-9363-4B4B-96B6-6C21937EBD52", ("BlurAmount", typeof(float)), ("ShadowColor", typeof(Color)), ("Source", Source)),
            new("TileEffect", "844AE243-51B7-4EF6-934F-01AE478BA2AA", ("Source", Source), ("SourceRectangle", typeof(Rect))),
            new("Transform2DEffect", "DF869E33-4BCC-4901-B535-90A35F2D04C3", ("Source", Source), ("TransformMatrix", typeof(Matrix3x2))),
            new("SaturationEffect", "D4213785-344B-4CF6-BE68-A6C1CFB78FC3"),
            new("AlphaMaskEffect", "7A9D6545-2239-49B8-ABDA-C8CF544E064E"),
            new("ArithmeticCompositeEffect", "EFADA0AC-11ED-4E27-BBA1-EB3F45A50789"),
        }.ToDictionary(c => c.Name);

        static readonly IntPtr CanvasEffectVtbl = Vtbl<Effect>(nameof(GetCacheOutput), nameof(PutCacheOutput), nameof(GetBufferPrecision), nameof(PutBufferPrecision),
            nameof(InvalidateSourceRectangle), nameof(GetInvalidRectangles), nameof(GetRequiredSourceRectangle), nameof(GetRequiredSourceRectangles));
        static readonly IntPtr GraphicsEffectVtbl = Vtbl<Effect>(nameof(GetName), nameof(PutName));
        internal static readonly IntPtr ImageVtbl = Vtbl<Effect>(nameof(GetBounds), nameof(GetBoundsTransformed));
        internal static readonly IntPtr SourceVtbl = Vtbl<Effect>();

        readonly Class type;
        readonly object[] values;
        readonly List<Rect> invalidRectangles = new();
        string name = "";
        bool cacheOutput;
        CanvasBufferPrecision? bufferPrecision;

        Effect(Class type) : base("Microsoft.Graphics.Canvas.Effects." + type.Name, (type.Iid, type.Vtbl), (IID.ICanvasEffect, CanvasEffectVtbl),
            (IID.IGraphicsEffect, GraphicsEffectVtbl), (IID.IGraphicsEffectSource, SourceVtbl), (IID.ICanvasImage, ImageVtbl))
        {
            this.type = type;
            // Every property starts as null here (a Sources list aside) and unset ones are left
            // out of the description, while Win2D gives each effect property a default value, such
            // as a BlurAmount of 3 for GaussianBlurEffect.
            values = type.Properties.Select(p => p.Type == typeof(IList<IGraphicsEffectSource>) ? (object)new List<IGraphicsEffectSource>() : null).ToArray();
        }

        internal Effect(string name) : this(Classes[name])
        {
        }

        IEnumerable<IGraphicsEffectSource> Sources => values.SelectMany(v => v as IEnumerable<IGraphicsEffectSource> ?? (v is IGraphicsEffectSource s ? [s] : []));

        T Get<T>(string property, T fallback) => values[Array.FindIndex(type.Properties, p => p.Name == property)] is T value ? value : fallback;

        /// <summary>The union of the sources' bounds, with Scale's and Transform2D's own transform applied.</summary>
        Rect Bounds(IntPtr resourceCreator)
        {
            // Apart from Scale and Transform2D, an effect's bounds here are just the union of its
            // sources' bounds, and an effect with no sources gets an empty rectangle at the
            // origin; in Win2D a GaussianBlurEffect in the soft border mode reaches past its
            // source, and a ColorSourceEffect or TileEffect has infinite bounds.
            var bounds = Image.Union(Sources.Select(s => Image.Bounds(s, resourceCreator)));
            return type.Name switch
            {
                "ScaleEffect" => CanvasBitmap.Transform(bounds, Matrix3x2.CreateScale(Get("Scale", Vector2.One), Get("CenterPoint", Vector2.Zero))),
                "Transform2DEffect" => CanvasBitmap.Transform(bounds, Get("TransformMatrix", Matrix3x2.Identity)),
                _ => bounds,
            };
        }

        public override string ToString()
        {
            var properties = name == "" ? new List<string>() : [$"Name=\"{name}\""];
            properties.AddRange(type.Properties.Select((p, i) => (p.Name, Value: values[i])).Where(p => p.Value is not null).Select(p => $"{p.Name}={Image.Format(p.Value)}"));
            if (cacheOutput)
                properties.Add("CacheOutput=True");
            if (bufferPrecision is { } precision)
                properties.Add($"BufferPrecision={precision}");
            return $"{type.Name}({string.Join(", ", properties)})";
        }

        static int Set(IntPtr pointer, int slot, object value) =>
            Invoke<Effect>(pointer, self => self.values[slot] = value is int i ? Enum.ToObject(self.type.Properties[slot].Type, i) : value);

        static int SetSource(IntPtr pointer, int slot, IntPtr source) => Set(pointer, slot, MarshalInterface<IGraphicsEffectSource>.FromAbi(source));

        [UnmanagedCallersOnly] static int Source0(IntPtr pointer, IntPtr value) => SetSource(pointer, 0, value);
        [UnmanagedCallersOnly] static int Source1(IntPtr pointer, IntPtr value) => SetSource(pointer, 1, value);
        [UnmanagedCallersOnly] static int Source2(IntPtr pointer, IntPtr value) => SetSource(pointer, 2, value);
        [UnmanagedCallersOnly] static int Source3(IntPtr pointer, IntPtr value) => SetSource(pointer, 3, value);
        [UnmanagedCallersOnly] static int Int0(IntPtr pointer, int value) => Set(pointer, 0, value);
        [UnmanagedCallersOnly] static int Int1(IntPtr pointer, int value) => Set(pointer, 1, value);
        [UnmanagedCallersOnly] static int Int2(IntPtr pointer, int value) => Set(pointer, 2, value);
        [UnmanagedCallersOnly] static int Single_0(IntPtr pointer, float value) => Set(pointer, 0, value);
        [UnmanagedCallersOnly] static int Boolean_0(IntPtr pointer, byte value) => Set(pointer, 0, value != 0);
        [UnmanagedCallersOnly] static int Color_0(IntPtr pointer, Color value) => Set(pointer, 0, value);
        [UnmanagedCallersOnly] static int Color_1(IntPtr pointer, Color value) => Set(pointer, 1, value);
        [UnmanagedCallersOnly] static int Vector2_0(IntPtr pointer, Vector2 value) => Set(pointer, 0, value);
        [UnmanagedCallersOnly] static int Vector2_1(IntPtr pointer, Vector2 value) => Set(pointer, 1, value);
        [UnmanagedCallersOnly] static int Matrix5x4_1(IntPtr pointer, Matrix5x4 value) => Set(pointer, 1, value);
        [UnmanagedCallersOnly] static int Rect_1(IntPtr pointer, Rect value) => Set(pointer, 1, value);
        [UnmanagedCallersOnly] static int Matrix3x2_1(IntPtr pointer, Matrix3x2 value) => Set(pointer, 1, value);

        /// <summary>CompositeEffect.Sources: the effect's own list, handed out as the IVector that WinRT.Runtime exposes for it.</summary>
        [UnmanagedCallersOnly]
        static int Sources1(IntPtr pointer, IntPtr* sources) =>
            Invoke<Effect>(pointer, self => *sources = MarshalInterface<IList<IGraphicsEffectSource>>.FromManaged((IList<IGraphicsEffectSource>)self.values[1]));

        [UnmanagedCallersOnly]
        static int GetCacheOutput(IntPtr pointer, byte* value) => Invoke<Effect>(pointer, self => *value = (byte)(self.cacheOutput ? 1 : 0));

        [UnmanagedCallersOnly]
        static int PutCacheOutput(IntPtr pointer, byte value) => Invoke<Effect>(pointer, self => self.cacheOutput = value != 0);

        [UnmanagedCallersOnly]
        static int GetBufferPrecision(IntPtr pointer, IntPtr* value) =>
            Invoke<Effect>(pointer, self => *value = MarshalInterface<CanvasBufferPrecision?>.FromManaged(self.bufferPrecision));

        [UnmanagedCallersOnly]
        static int PutBufferPrecision(IntPtr pointer, IntPtr value) =>
            Invoke<Effect>(pointer, self => self.bufferPrecision = MarshalInterface<CanvasBufferPrecision?>.FromAbi(value));

        /// <summary>
        /// The source index and resource creator are ignored and the rectangle is kept as given, in
        /// source coordinates; Win2D, through Direct2D, maps an invalidated source area through the
        /// effect, so a blur reports a wider invalid area of its output.
        /// </summary>
        [UnmanagedCallersOnly]
        static int InvalidateSourceRectangle(IntPtr pointer, IntPtr resourceCreator, uint sourceIndex, Rect invalidRectangle) =>
            Invoke<Effect>(pointer, self => self.invalidRectangles.Add(invalidRectangle));

        [UnmanagedCallersOnly]
        static int GetInvalidRectangles(IntPtr pointer, IntPtr resourceCreator, int* count, Rect** rectangles) =>
            Invoke<Effect>(pointer, self => ReturnArray(self.invalidRectangles.ToArray(), count, rectangles));

        /// <summary>The part of the output rectangle that the source's bounds cover.</summary>
        [UnmanagedCallersOnly]
        static int GetRequiredSourceRectangle(IntPtr pointer, IntPtr resourceCreator, Rect outputRectangle, IntPtr sourceEffect, uint sourceIndex, Rect sourceBounds, Rect* required) =>
            Invoke<Effect>(pointer, self => *required = Intersect(outputRectangle, sourceBounds));

        /// <summary>
        /// As in the single form above, each required rectangle is only the output rectangle cut to
        /// that source's bounds, whatever the effect; Direct2D asks a blur for more of its source
        /// than the output area, by the blur's reach.
        /// </summary>
        [UnmanagedCallersOnly]
        static int GetRequiredSourceRectangles(IntPtr pointer, IntPtr resourceCreator, Rect outputRectangle, int effectCount, IntPtr* sourceEffects,
            int indexCount, uint* sourceIndices, int boundsCount, Rect* sourceBounds, int* count, Rect** required) =>
            Invoke<Effect>(pointer, self => ReturnArray(new Span<Rect>(sourceBounds, boundsCount).ToArray().Select(bounds => Intersect(outputRectangle, bounds)).ToArray(), count, required));

        static Rect Intersect(Rect a, Rect b)
        {
            a.Intersect(b);
            return a;
        }

        static void ReturnArray(Rect[] array, int* count, Rect** data)
        {
            (*count, var pointer) = MarshalBlittable<Rect>.FromManagedArray(array);
            *data = (Rect*)pointer;
        }

        [UnmanagedCallersOnly]
        static int GetName(IntPtr pointer, IntPtr* value) => Invoke<Effect>(pointer, self => *value = MarshalString.FromManaged(self.name));

        [UnmanagedCallersOnly]
        static int PutName(IntPtr pointer, IntPtr value) => Invoke<Effect>(pointer, self => self.name = MarshalString.FromAbi(value));

        [UnmanagedCallersOnly]
        static int GetBounds(IntPtr pointer, IntPtr resourceCreator, Rect* bounds) => Invoke<Effect>(pointer, self => *bounds = self.Bounds(resourceCreator));

        [UnmanagedCallersOnly]
        static int GetBoundsTransformed(IntPtr pointer, IntPtr resourceCreator, Matrix3x2 transform, Rect* bounds) =>
            Invoke<Effect>(pointer, self => *bounds = CanvasBitmap.Transform(self.Bounds(resourceCreator), transform));
    }

    /// <summary>The activation factory of an effect runtime class: its default constructor makes a new effect.</summary>
    abstract class EffectFactory(string name) : ActivationFactory()
    {
        protected override ComObject ActivateInstance() => new Effect(name);
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.Effects.BlendEffect")] sealed class BlendEffectFactory() : EffectFactory("BlendEffect");
    [RuntimeClass("Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect")] sealed class ColorMatrixEffectFactory() : EffectFactory("ColorMatrixEffect");
    [RuntimeClass("Microsoft.Graphics.Canvas.Effects.ColorSourceEffect")] sealed class ColorSourceEffectFactory() : EffectFactory("ColorSourceEffect");
    [RuntimeClass("Microsoft.Graphics.Canvas.Effects.CompositeEffect")] sealed class CompositeEffectFactory() : EffectFactory("CompositeEffect");
    [RuntimeClass("Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect")] sealed class GaussianBlurEffectFactory() : EffectFactory("GaussianBlurEffect");
    [RuntimeClass("Microsoft.Graphics.Canvas.Effects.HueRotationEffect")] sealed class HueRotationEffectFactory() : EffectFactory("HueRotationEffect");
    [RuntimeClass("Microsoft.Graphics.Canvas.Effects.ScaleEffect")] sealed class ScaleEffectFactory() : EffectFactory("ScaleEffect");
    [RuntimeClass("Microsoft.Graphics.Canvas.Effects.ShadowEffect")] sealed class ShadowEffectFactory() : EffectFactory("ShadowEffect");
    [RuntimeClass("Microsoft.Graphics.Canvas.Effects.TileEffect")] sealed class TileEffectFactory() : EffectFactory("TileEffect");
    [RuntimeClass("Microsoft.Graphics.Canvas.Effects.Transform2DEffect")] sealed class Transform2DEffectFactory() : EffectFactory("Transform2DEffect");

    /// <summary>Hands a new native effect to managed code (e.g. a SaturationEffect, which has no public constructor).</summary>
    public static class NativeEffect
    {
        /// <summary>A new native effect of the class <paramref name="name"/> (e.g. "SaturationEffect"), handed back the way
        /// WinRT.Runtime hands back any native object: it becomes the projected class of its runtime class name.</summary>
        public static object Create(string name)
        {
            var pointer = new Effect(name).GetInterface(IID.IInspectable);
            try
            {
                return MarshalInspectable<object>.FromAbi(pointer);
            }
            finally
            {
                ComObject.Release(pointer);
            }
        }
    }

    /// <summary>The bounds and description of any image source: the stand-in's own or one that managed code implements.</summary>
    static class Image
    {
        public static Rect Bounds(IGraphicsEffectSource source, IntPtr resourceCreator) => WithPointer(source, pointer =>
        {
            using var unknown = ObjectReference<IUnknownVftbl>.FromAbi(pointer, IID.IUnknown);
            return unknown.TryAs<IUnknownVftbl>(IID.ICanvasImage, out var canvasImage) < 0 ? default
                : ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(canvasImage, MarshalInterface<ICanvasResourceCreator>.FromAbi(resourceCreator));
        });

        public static string Describe(IGraphicsEffectSource source) => source is null ? "null" : WithPointer(source, pointer =>
        {
            if (ComObject.FromAbi(pointer) is { } own)
                return own.ToString();
            using var unknown = ObjectReference<IUnknownVftbl>.FromAbi(pointer, IID.IUnknown);
            var parts = new List<string>();
            if (unknown.TryAs<IUnknownVftbl>(IID.IGraphicsEffect, out var effect) >= 0)
                parts.Add($"Name=\"{ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(effect)}\"");
            if (unknown.TryAs<IUnknownVftbl>(IID.ICanvasEffect, out var canvasEffect) >= 0)
            {
                parts.Add($"CacheOutput={ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(canvasEffect)}");
                parts.Add($"BufferPrecision={ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(canvasEffect)?.ToString() ?? "null"}");
            }
            return $"managed({string.Join(", ", parts)})";
        });

        public static Rect Union(IEnumerable<Rect> rects) => rects.DefaultIfEmpty().Aggregate(CanvasGeometry.Union);

        /// <summary>A property value in an effect's description: sources described, the rest as the drawing log writes it.</summary>
        public static string Format(object value) => value switch
        {
            IGraphicsEffectSource source => Describe(source),
            IEnumerable<IGraphicsEffectSource> sources => $"[{string.Join(", ", sources.Select(Describe))}]",
            Matrix5x4 matrix => $"({string.Join(", ", typeof(Matrix5x4).GetFields().Select(field => DrawLog.Format(field.GetValue(matrix))))})",
            _ => DrawLog.Format(value),
        };

        /// <summary>Runs <paramref name="body"/> on the source's IGraphicsEffectSource pointer, as native code holds it.</summary>
        static T WithPointer<T>(IGraphicsEffectSource source, Func<IntPtr, T> body)
        {
            var pointer = MarshalInterface<IGraphicsEffectSource>.FromManaged(source);
            try
            {
                return body(pointer);
            }
            finally
            {
                ComObject.Release(pointer);
            }
        }
    }

    static partial class IID
    {
        public static readonly Guid ICanvasEffect = typeof(ICanvasEffect).GUID;
        public static readonly Guid IGraphicsEffect = typeof(IGraphicsEffect).GUID;
    }
}
