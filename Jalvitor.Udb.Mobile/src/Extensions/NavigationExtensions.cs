using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Extensions
{
    /// <summary>
    /// The call forms in which the navigation service removes pages and reports a failed
    /// navigation, over the Xamarin.Forms and error-service members that do the work.
    /// </summary>
    public static class NavigationExtensions
    {
        public static Task RemovePageAsync(this INavigation navigation, Page page)
        {
            navigation.RemovePage(page);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Takes the content out of its shell section.
        /// </summary>
        public static void RemoveContent(this IShellSectionController shellSection, ShellContent content)
            => ((ShellSection)shellSection).Items.Remove(content);

        /// <summary>
        /// Shows the failure on the app's main page, and records it.
        /// </summary>
        public static void ShowRootErrorPage(this IErrorService errorService, string message)
            => _ = errorService.ShowAsync(null, message, true);
    }
}
