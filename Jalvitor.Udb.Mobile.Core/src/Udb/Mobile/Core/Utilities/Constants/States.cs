namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The money states a screen goes to: each key is the route of the screen that shows it.
    /// </summary>
    public static class States
    {
        /// <summary>Moving money into an account (the transfer form).</summary>
        public static class MoveMoneyFunds
        {
            public const string Key = "NewTransferPage";
        }

        /// <summary>Taking money out of an account (the transfer form).</summary>
        public static class WithdrawFunds
        {
            public const string Key = "NewTransferPage";
        }
    }
}
