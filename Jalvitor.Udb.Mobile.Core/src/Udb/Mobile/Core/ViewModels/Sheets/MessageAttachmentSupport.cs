using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    /// <summary>The attachment sheet's texts, read by key from the app's text store.</summary>
    internal static class AppResource
    {
        public static string GetString(string key) => AppContainer.Instance.Resolve<IResourceManager>().FindResourceKey(key);
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// An action sheet shown over the screen: its options and cancel text; WaitForInput answers the
    /// option tapped (the cancel text when dismissed). FixStatusBar and Back have nothing to do on
    /// the device's own action sheet, which closes itself.
    /// </summary>
    public sealed class ActionSheetPageViewModel
    {
        public string CancelText { get; set; }
        public List<string> Options { get; set; } = new List<string>();

        public void FixStatusBar() { }

        public async Task<string> WaitForInput()
            => await Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(null, CancelText, null, Options.ToArray()) ?? CancelText;

        public Task Back() => Task.CompletedTask;
    }

    /// <summary>The screens a view model opens over its own navigation.</summary>
    public static class ModalNavigationExtensions
    {
        /// <summary>An action sheet with the options given and its cancel text (animated: as the platform shows it).</summary>
        public static Task<ActionSheetPageViewModel> NavigateModalTo<TViewModel>(this Xamarin.Forms.INavigation navigation, bool animated, string cancelText, List<string> options)
            where TViewModel : class
            => Task.FromResult(new ActionSheetPageViewModel { CancelText = cancelText, Options = options.FindAll(option => option != cancelText) });
    }
}
