/*
 * Code-behind for the payment alert page, a full-screen page whose layout is compiled from XAML at
 * build time. The constructor only loads that markup and, unlike BorrowPage, binds no view model
 * in code.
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
    public sealed partial class PaymentAlertPage : FullScreenBaseContentPage
    {
        public PaymentAlertPage()
        {
            InitializeComponent();
        }
    }
}
