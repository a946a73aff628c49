using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// What the customer profile screens (DependentsViewModel) ask of the app once a change is sent.
    /// </summary>
    public sealed partial class App
    {
        /// <summary>
        /// Closes the screen the change was made on.
        /// </summary>
        public Task HideActionView() => DependencyInjection.ViewModelLocator.Resolve<INavigationService>().GoBackAsync();

        /// <summary>
        /// Tells the person the outcome: the message under its title, closed with the button.
        /// </summary>
        public Task ShowLoginBottomSheet(string title, string message, string button)
            => DependencyInjection.ViewModelLocator.Resolve<IDialogService>().DisplayAlert(title, message, button);

        /// <summary>
        /// The personal information screen loads the customer's details again.
        /// </summary>
        public Task UpdateClientDetailsBySession()
        {
            MessagingCenter.Send<object>(this, ViewModels.PersonalInformation.PersonalInformationViewModel.ReloadPersonalInfo);
            return Task.CompletedTask;
        }

        /// <summary>
        /// A change the back end did not take.
        /// </summary>
        public Task ShowActionDialog(HttpResponseMessage response) => DependencyInjection.ViewModelLocator.Resolve<IErrorService>().ShowErrorAlertAsync();
    }
}
