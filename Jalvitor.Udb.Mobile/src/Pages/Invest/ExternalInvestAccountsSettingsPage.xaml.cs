/*
 * Code-behind for a full-screen settings page with XAML compiled at build time; the constructor
 * calls InitializeComponent to build the declared controls and does nothing else.
 */
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.ViewModels.Invest;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ExternalInvestAccountsSettingsPage : FullScreenBaseContentPage
    {
        public ExternalInvestAccountsSettingsPage()
        {
            InitializeComponent();
        }
    }
}
