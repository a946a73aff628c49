using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views
{
    /// <summary>
    /// Base of the pages that the shell shows as a single flyout item (AppShell.SetInitialPage).
    /// </summary>
    public class ViewPage : ContentPage
    {
    }
}
