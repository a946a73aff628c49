using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Payees;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient
{
    /// <summary>
    /// The popup shown above the add-payee screen while the payee is added (the screens name it and
    /// no file holds it): it sends the payee through the recipients handler and closes with the
    /// back end's answer (null when the payee was refused).
    /// </summary>
    public sealed class AddPayeePopupPage : PopupPage
    {
        private AddPayeePopupPage()
        {
            Content = new ActivityIndicator { IsRunning = true };
        }

        public static async Task<AddPayeeResponse> Display(INavigation navigation, PayeeCheckInfo payee)
        {
            var popup = new AddPayeePopupPage();
            await PopupNavigation.Instance.PushAsync(popup);
            try
            {
                return await DependencyInjection.ViewModelLocator.Resolve<IRecipientsApiHandler>().AddCheckPayeeAsync(payee);
            }
            finally
            {
                await PopupNavigation.Instance.RemovePageAsync(popup);
            }
        }

        /// <summary>The same for a payee of a biller, paid electronically.</summary>
        public static async Task<AddPayeeResponse> Display(INavigation navigation, PayeeInfoRequest payee)
        {
            var popup = new AddPayeePopupPage();
            await PopupNavigation.Instance.PushAsync(popup);
            try
            {
                return await DependencyInjection.ViewModelLocator.Resolve<IRecipientsApiHandler>().AddElectronicPayeeAsync(payee);
            }
            finally
            {
                await PopupNavigation.Instance.RemovePageAsync(popup);
            }
        }

        /// <summary>
        /// An add-payee error: its title, message and button; the button runs the error's own action
        /// when it handles it.
        /// </summary>
        public static async Task Display(INavigation navigation, BankingCore.Models.BankingCoreException error)
        {
            await Application.Current.MainPage.DisplayAlert(error.TitleMessage, error.ErrorMessage, error.ButtonText);
            if (error.SelfHandlePrimaryAction)
                error.PrimaryAction?.Execute(null);
        }
    }
}
