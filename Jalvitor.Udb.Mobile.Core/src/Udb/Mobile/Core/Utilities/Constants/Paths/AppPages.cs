namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants.Paths
{
    /// <summary>
    /// The app's pages by route name: a view model navigates to a page by the name of its member
    /// (AppPages.BeneficiariesList.ToString()).
    /// </summary>
    public enum AppPages
    {
        BeneficiariesList,
        BorrowPaymentBreakdown,
        LoanPayment,
        LoanPaymentList,
        LoanPaymentListPage,
        LoansPayment
    }
}
