using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace Jalvitor.Udb.Mobile.Pages.ClosedAccounts
{
    public sealed partial class ClosedAccountSettingsPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Settings for a closed account; the view model and layout are set up in the XAML, with
        /// nothing added in code.
        /// </summary>
        public ClosedAccountSettingsPage()
        {
            InitializeComponent();
        }
    }
}
