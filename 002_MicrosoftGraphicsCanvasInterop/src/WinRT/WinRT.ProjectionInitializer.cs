/*
 * Runs at module load, before other code in this assembly, to register the assembly and a table
 * from runtime class names to base class names with the COM wrapper support.
 */
#pragma warning disable 618
using System;
using System.Collections.Generic;
using WinRT;

#pragma warning disable 8305, 8500, 8512

namespace WinRT
{
    internal static class ProjectionInitializer
    {
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        public static void InitalizeProjection()
        {
            // Registers the assembly that contains this class as a projection assembly.
            global::WinRT.ComWrappersSupport.RegisterProjectionAssembly(typeof(global::WinRT.ProjectionInitializer).Assembly);
        }
    }
}


namespace WinRT
{
    internal static class ProjectionTypesInitializer
    {
        /// <summary>
        /// Six entries, matching the initial capacity; ordinal comparison means names must match
        /// exactly, case included.
        /// </summary>
        internal static readonly System.Collections.Generic.Dictionary<string, string> TypeNameToBaseTypeNameMapping = new(6, global::System.StringComparer.Ordinal)
        {
            ["Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl"] = "Microsoft.UI.Xaml.Controls.UserControl",
            ["Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel"] = "Microsoft.UI.Xaml.Controls.SwapChainPanel",
            ["Microsoft.Graphics.Canvas.UI.Xaml.CanvasImageSource"] = "Microsoft.UI.Xaml.Media.Imaging.SurfaceImageSource",
            ["Microsoft.Graphics.Canvas.UI.Xaml.CanvasVirtualControl"] = "Microsoft.UI.Xaml.Controls.UserControl",
            ["Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl"] = "Microsoft.UI.Xaml.Controls.UserControl",
            ["Microsoft.Graphics.Canvas.CanvasRenderTarget"] = "Microsoft.Graphics.Canvas.CanvasBitmap",
        };

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void InitalizeProjectionTypes()
        {

            // Hands the whole name table to the wrapper support in one call during module
            // initialization.
            ComWrappersSupport.RegisterProjectionTypeBaseTypeMapping(TypeNameToBaseTypeNameMapping);
        }
    }
}

#pragma warning restore 8500, 8512
#pragma warning restore 618
