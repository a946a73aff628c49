using Jalvitor.Udb.Mobile.Services.Api.Interfaces;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>
    /// The trading enrollment's tax ID step (ApplicationPage.TaxID), which no file of the first commit
    /// holds: a page in its plainest form, bound to what it is handed (the application id, whether it
    /// is a brokerage enrollment, the pending withdrawals).
    /// </summary>
    public sealed class TaxIDPage : ContentPage
    {
        public TaxIDPage(ApplicationPageModel model)
        {
            BindingContext = model;
            AutomationId = "TaxIDPage";
        }
    }
}
