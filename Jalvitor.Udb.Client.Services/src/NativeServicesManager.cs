namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Where the host's native services are loaded from; set by a native (device) host, null elsewhere.
    /// </summary>
    public static class NativeServicesManager
    {
        public static string AssemblyPath { get; set; }
    }
}
