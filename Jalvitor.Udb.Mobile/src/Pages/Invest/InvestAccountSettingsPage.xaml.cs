/*
 * Code-behind for a XAML settings page. The using alias makes the base class resolve to the
 * UIControls.Pages FullScreenBaseContentPage, and the expression-bodied constructor only builds
 * the markup through InitializeComponent.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FullScreenBaseContentPage = Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class InvestAccountSettingsPage : FullScreenBaseContentPage
    {
        public InvestAccountSettingsPage() : base() =>
            InitializeComponent();
    }
}
