using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// What an enrollment keeps in the cache while it is edited (ICacheService.EnrollmentData): the investment
    /// profile and the banking choices (the cash sweep programme chosen, by its code, and whether the banking
    /// account is an external one).
    /// </summary>
    public sealed class EnrollmentDataModel
    {
        public TradingInvestmentProfile Profile { get; set; }
        public EnrollmentBankingData BankingData { get; set; } = new EnrollmentBankingData();
    }

    /// <summary>The enrollment's banking choices.</summary>
    public sealed class EnrollmentBankingData
    {
        /// <summary>The cash sweep programme's code (CASH, ENHANCEDCASHSWEEP, SWEEPTOETF).</summary>
        public string CashandSweep { get; set; }
        public IsBankingExternalAccount IsExt { get; set; }
    }

    /// <summary>Whether the enrollment's banking account is an external one.</summary>
    public enum IsBankingExternalAccount
    {
        No,
        Yes
    }
}
