using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.AddExternalAccounts
{
    /// <summary>
    /// The overlay the linking's result screens show while the linked accounts are read: a running
    /// activity indicator, closed by the screen once the accounts are listed.
    /// </summary>
    public sealed class CompletingConnectionModalView : ContentPage
    {
        public CompletingConnectionModalView()
        {
            AutomationId = nameof(CompletingConnectionModalView);
            Content = new ActivityIndicator { IsRunning = true, AutomationId = "CompletingConnectionIndicator" };
        }
    }
}
