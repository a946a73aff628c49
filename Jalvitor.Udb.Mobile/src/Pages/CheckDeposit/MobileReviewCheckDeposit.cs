namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// The route of the check deposit's review page (CheckDepositReview).
    /// </summary>
    public static class MobileReviewCheckDeposit
    {
        public const string MobileReviewCheckDepositRoute = nameof(CheckDeposit.CheckDepositReview);
    }
}
