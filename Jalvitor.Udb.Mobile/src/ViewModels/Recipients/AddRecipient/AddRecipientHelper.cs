/*
 * Builds the check-payee page for a biller whose payee is added by hand, and hands it on for
 * navigation. The navigation service binds the page's view model, which is then filled with the
 * biller, its name, the account number and the nickname. The page and view model come back
 * together in an already completed task. NavigationHelper pushes that page, so the argument must
 * be created first. NavigationsHelper runs any push and records an exception it throws instead of
 * letting it escape.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;
using ShinyErrorController = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.ErrorController;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The add-payee screen a biller's payee is added on by hand (its address typed): the check
    /// payee's screen, opened with the biller's name.
    /// </summary>
    public sealed class AddManuallyRecipientArgument
    {
        public Page Page { get; set; }
        public AddCheckRecipientViewModel AddRecipient { get; set; }
        public string AccountNumber { get; set; }
    }

    public static class AddRecipientHelper
    {
        public static Task<AddManuallyRecipientArgument> CreateAddManuallyRecipientArgument(Biller biller, string accountNumber, string nickname)
        {
            var page = new AddCheckRecipientPage();
            DependencyInjection.ViewModelLocator.Resolve<INavigationService>().BindViewModel(page);
            // The cast assumes BindViewModel set an AddCheckRecipientViewModel as the binding
            // context; any other context throws InvalidCastException here.
            var addRecipient = (AddCheckRecipientViewModel)page.BindingContext;
            addRecipient.Biller = biller;
            // The name and account number arrive as query attributes, as they would through
            // navigation; a null biller passes a null name.
            addRecipient.ApplyQueryAttributes(new Dictionary<string, string> { ["Name"] = biller?.Name, ["AccountNumber"] = accountNumber });
            addRecipient.Nickname.Text = nickname;
            // The page is built synchronously; Task.FromResult only wraps it for awaiting callers.
            return Task.FromResult(new AddManuallyRecipientArgument { Page = page, AddRecipient = addRecipient, AccountNumber = accountNumber });
        }
    }

    public static class NavigationHelper
    {
        public static Task NavigateToAddPayeePage(INavigation navigation, AddManuallyRecipientArgument argument) => navigation.PushAsync(argument.Page);
    }

    public static class NavigationsHelper
    {
        /// <summary>
        /// Runs the navigation; a failure is recorded and the user stays where they are.
        /// </summary>
        public static async Task PushAsyncWithHandleException(INavigation navigation, Func<Task> push)
        {
            try
            {
                await push();
            }
            catch (Exception exception)
            {
                // The exception is recorded under this method's name and not rethrown, so the
                // caller carries on as if the push had ended.
                ShinyErrorController.RecordShinyMobileException(exception, nameof(PushAsyncWithHandleException));
            }
        }
    }
}
