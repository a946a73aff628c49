/*
 * Code-behind for the scheduled-payment success page, a full-screen page whose compiled XAML the
 * constructor loads, with no view model set in code.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Utilities;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SuccessScheduledPaymentPage : FullScreenBaseContentPage
    {
        public SuccessScheduledPaymentPage()
        {
            InitializeComponent();
        }
    }
}
