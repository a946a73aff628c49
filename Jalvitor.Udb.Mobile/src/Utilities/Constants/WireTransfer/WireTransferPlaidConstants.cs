namespace Jalvitor.Udb.Mobile.Utilities.Constants.WireTransfer
{
    /// <summary>
    /// The automation ids of the WireTransferPlaid screens, filled at start (App.InitializeAutomationIdConstants)
    /// before any page is built. None of those screens reads an id from here yet, so there is
    /// nothing to fill.
    /// </summary>
    public static class WireTransferPlaidConstants
    {
        public static void InitializeConstants()
        {
        }
    }
}
