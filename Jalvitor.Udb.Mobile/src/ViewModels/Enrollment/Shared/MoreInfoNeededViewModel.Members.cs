namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    public sealed partial class MoreInfoNeededViewModel
    {
        /// <summary>
        /// Save and exit: the application keeps the steps the back end has saved, and the customer
        /// leaves the flow for the home screen.
        /// </summary>
        async void OnButtonSaveExitCommand()
        {
            try
            {
                await _navigationService.NavigateToAsync(LoginViewModel.HomeRoute);
            }
            catch (System.Exception ex)
            {
                ex.WriteToConsole();
            }
        }
    }
}
