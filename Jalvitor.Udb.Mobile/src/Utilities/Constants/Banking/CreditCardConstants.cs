namespace Jalvitor.Udb.Mobile.Utilities.Constants.Banking
{
    /// <summary>
    /// The automation ids of the CreditCard screens, filled at start (App.InitializeAutomationIdConstants)
    /// before any page is built. None of those screens reads an id from here yet, so there is
    /// nothing to fill.
    /// </summary>
    public static class CreditCardConstants
    {
        public static void InitializeConstants()
        {
        }
    }
}
