using System.Linq;
using Jalvitor.Udb.Mobile.ViewModels.PersonalInformation;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    public static class InformationViewModelExtensions
    {
        /// <summary>
        /// The personal information screen's view model on the app's navigation stack (the screen
        /// the change forms are opened from), else the container's.
        /// </summary>
        public static PersonalInformationViewModel InformationViewModel(this Application application)
            => (application?.MainPage as Shell)?.Navigation.NavigationStack.Select(page => page?.BindingContext).OfType<PersonalInformationViewModel>().LastOrDefault()
               ?? Utilities.Helpers.AppContainer.Instance.Resolve<PersonalInformationViewModel>();
    }
}
