using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App
    {
        /// <summary>
        /// Goes back to the shell's first page of the current tab and pushes the page, bound to its
        /// view model.
        /// </summary>
        public async void PushToRoot(Page page)
        {
            var navigationService = DependencyInjection.ViewModelLocator.Resolve<INavigationService>();
            navigationService.BindViewModel(page);
            await Shell.Current.Navigation.PopToRootAsync(false);
            await Shell.Current.Navigation.PushAsync(page);
        }

        /// <summary>
        /// Records a failure the user is not stopped by, with its properties.
        /// </summary>
        public void OnNonBlockingExceptionContainingMessage(UdbErrorMessage error)
            => DependencyInjection.ViewModelLocator.Resolve<IErrorService>().TrackError(new System.Exception(error.Message), false, error.ErrorCode.ToString(),
                System.Linq.Enumerable.ToDictionary(error.ExceptionProperties, p => p.Key, p => p.Value));
    }
}
