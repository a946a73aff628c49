/*
 * Code-behind for the payment frequency page, a full-screen page whose XAML is compiled at build
 * time. The constructor loads that markup and sets no view model or binding context itself.
 */
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Utilities;
using Jalvitor.Udb.Mobile.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PaymentFrequencyPage : FullScreenBaseContentPage
    {
        public PaymentFrequencyPage()
        {
            InitializeComponent();
        }
    }
}
