namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Account kind keys of the navigation query; each key is its own name (nameof).
    /// </summary>
    public static class AccountType
    {
        public static readonly string isBank = nameof(isBank);

        // The back end's account kinds (VendorAccountType).
        public const string Checking = "Checking";
        public const string Certificate = "Certificate";
        public const string Mortgage = "Mortgage";
        public const string ConsumerLoan = "ConsumerLoan";
        public const string SelfDirectedInvestment = "SelfDirectedInvestment";
        public const string ManagedInvestment = "ManagedInvestment";

        // The account page a message-centre group of account issues opens.
        public const string ACCOUNT = nameof(ACCOUNT);
    }
}
