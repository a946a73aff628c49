using System;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    public sealed partial class CancelWebApplicationViewModel
    {
        /// <summary>
        /// The go-to-application button: the started application on the bank's site (the
        /// application's address, StartedApplicationUrl, ended by its id), in the browser.
        /// </summary>
        private async void ExecuteGoToApplication()
        {
            await _navigationService.PopPopupAsync();
            try
            {
                await Launcher.OpenAsync($"{_resourceManager.GetString("StartedApplicationUrl")}{_applicationID}");
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.StackTrace);
            }
        }
    }
}
