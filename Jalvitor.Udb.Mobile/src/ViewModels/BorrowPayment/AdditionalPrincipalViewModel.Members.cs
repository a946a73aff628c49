namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    public sealed partial class AdditionalPrincipalViewModel
    {
        /// <summary>The transfer form's kinds of page, as its filter names them (a loan's payment).</summary>
        public enum Pages
        {
            Transfer,
            Payment
        }
    }
}
