namespace Canvas.Tests
{
    /// <summary>
    /// Runs once when the test module loads, ahead of every test class.
    /// </summary>
    static class HostStart
    {
        // The host's part, before any test uses the projection: the stand-in serves the Windows Runtime and Win2D here.
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start() => Win2DHost.Host.Start();
    }
}
