namespace Jalvitor.Udb.Models.IXDEZO
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Object to represent new account application for investor checking account.
    /// </summary>
    public sealed class InvestorCheckingNewApplicationResponse
    {
        /// <summary>
        /// Application identifier is a string, so any format the back end sends passes through
        /// unchanged.
        /// </summary>
        public string ApplicationId { get; set; }

        public string ApplicationStatus { get; set; }

        /// <summary>
        /// One entry per opened account; may be null when nothing was opened.
        /// </summary>
        public IEnumerable<InvestingCheckingAccountResponse> Accounts { get; set; }
    }
}
