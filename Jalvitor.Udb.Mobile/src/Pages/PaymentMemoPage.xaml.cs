/*
 * Code-behind for the payment memo page, a full-screen page built from XAML compiled at build
 * time. The constructor loads that markup and attaches no view model in code.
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
    public sealed partial class PaymentMemoPage : FullScreenBaseContentPage
    {
        public PaymentMemoPage()
        {
            InitializeComponent();
        }
    }
}
