// What the stand-in's images share (its render targets and effects): the bounds and description of any image source,
// its own or one that managed code implements.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Reflection;
using Windows.Foundation;
using Windows.Graphics.Effects;
using WinRT;
using WinRT.Interop;

namespace Win2DHost
{
    /// <summary>A stand-in image: its bounds, and how a drawing log names it.</summary>
    interface IImage
    {
        Rect Bounds(IntPtr resourceCreator);
        string Describe();
    }

    static class Image
    {
        /// <summary>The bounds of an image source: the stand-in's own answer, or the source's ICanvasImage.GetBounds.</summary>
        public static Rect Bounds(IGraphicsEffectSource source, IntPtr resourceCreator) => WithPointer(source, pointer =>
        {
            if (ComObject.FromAbi(pointer) is IImage image)
                return image.Bounds(resourceCreator);
            using var unknown = ObjectReference<IUnknownVftbl>.FromAbi(pointer, IID.IUnknown);
            return unknown.TryAs<IUnknownVftbl>(IID.ICanvasImage, out var canvasImage) < 0 ? default
                : ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(canvasImage, MarshalInterface<Microsoft.Graphics.Canvas.ICanvasResourceCreator>.FromAbi(resourceCreator));
        });

        /// <summary>How a log names an image source; one that managed code implements is read through its interfaces.</summary>
        public static string Describe(IGraphicsEffectSource source) => source is null ? "null" : WithPointer(source, pointer =>
        {
            if (ComObject.FromAbi(pointer) is IImage image)
                return image.Describe();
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

        public static Rect Union(IEnumerable<Rect> rects)
        {
            var union = Rect.Empty;
            foreach (var rect in rects)
                union.Union(rect);
            return union.IsEmpty ? default : union;
        }

        public static Rect Transform(Rect rect, Matrix3x2 transform)
        {
            var corners = new[] { new Vector2((float)rect.Left, (float)rect.Top), new Vector2((float)rect.Right, (float)rect.Top), new Vector2((float)rect.Left, (float)rect.Bottom), new Vector2((float)rect.Right, (float)rect.Bottom) }
                .Select(corner => Vector2.Transform(corner, transform)).ToArray();
            return new Rect(new Point(corners.Min(c => c.X), corners.Min(c => c.Y)), new Point(corners.Max(c => c.X), corners.Max(c => c.Y)));
        }

        public static string Format(object value) => value switch
        {
            IGraphicsEffectSource source => Describe(source),
            IEnumerable<IGraphicsEffectSource> sources => $"[{string.Join(", ", sources.Select(Describe))}]",
            Rect rect => $"({rect.ToString(CultureInfo.InvariantCulture)})",
            bool or Enum => value.ToString(),
            IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
            _ => $"({string.Join(", ", value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(field => Format(field.GetValue(value))))})",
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
}
