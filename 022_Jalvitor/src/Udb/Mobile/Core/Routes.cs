namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// Shell route names that view models navigate to by name.
    /// </summary>
    public static class Routes
    {
        public const string SetupP2PRoute = "SetupP2P";
    }
}
