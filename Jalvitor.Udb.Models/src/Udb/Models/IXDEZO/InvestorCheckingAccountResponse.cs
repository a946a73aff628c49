namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent investor checking account holding eligibility.
    /// </summary>
    public sealed class InvestorCheckingAccountResponse
    {
        /// <summary>
        /// Public fields rather than properties; renaming them changes the serialized member names
        /// other code depends on.
        /// </summary>
        public IxdeZoAccount InvestorAccount;

        public bool HasInvestorCheckingAccount;
    }
}
