/*
 * Builds a transaction's detail rows from the query parameter the navigation service holds. A
 * transaction under the TransactionHistory key comes first. The TransactionInfo request is tried
 * only when that key holds no transaction, and with neither the page shows an empty scroll view.
 */
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Models.Transactions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    /// <summary>
    /// A managed portfolio's transaction, as its list keeps it for this page (the StringConstant
    /// keys): the transaction's goal, description, amount, day and status; or, for a pending one,
    /// the request's account and days.
    /// </summary>
    public sealed class MPTransactionDetailsPage : ContentPage
    {
        public MPTransactionDetailsPage()
        {
            var navigation = ViewModelLocator.Resolve<INavigationService>();
            var rows = new StackLayout { Padding = 20, Spacing = 12 };
            if (navigation.GetQueryParameter(StringConstant.TransactionHistory) is UdbMpInvestTransaction transaction)
            {
                Title = transaction.Goal;
                // The event description is used when present; if both descriptions are null, the
                // label is left empty.
                rows.Children.Add(new Label { AutomationId = "MPTransactionDescription", Text = transaction.EventDescription ?? transaction.Description });
                // Amounts always use the en-US culture, whatever the device's culture, so 1234.5
                // shows as $1,234.50.
                rows.Children.Add(new Label { AutomationId = "MPTransactionAmount", Text = transaction.Amount.ToString("C", CultureInfo.GetCultureInfo("en-US")) });
                // With InvariantCulture the format's '/' stays a slash; under some cultures it
                // would be replaced by that culture's own date separator.
                rows.Children.Add(new Label { AutomationId = "MPTransactionDate", Text = transaction.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) });
                rows.Children.Add(new Label { AutomationId = "MPTransactionStatus", Text = transaction.SubStatusDescription ?? transaction.Status });
            }
            else if (navigation.GetQueryParameter(StringConstant.TransactionInfo) is UdbTransactionRequest request)
            {
                Title = request.AccountDescription;
                rows.Children.Add(new Label { AutomationId = "MPTransactionAccount", Text = request.AccountNumber });
                rows.Children.Add(new Label { AutomationId = "MPTransactionDate", Text = request.DateStart.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) });
            }
            Content = new ScrollView { Content = rows };
        }
    }
}
