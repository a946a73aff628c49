/*
 * Code-behind for the scheduled payment page: the constructor loads its build-time compiled XAML,
 * and OnAppearing is overridden with an empty body. PaymentInformationNavigation is built with
 * nameof, so its value is the text "PaymentInformationNavigation", and renaming the constant
 * changes the key that every user of it must match.
 */
using Jalvitor.Udb.Mobile.Models;
using Rg.Plugins.Popup.Services;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Utilities;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ScheduledPaymentPage : FullScreenBaseContentPage
    {
        /// <summary>The key under which the scheduled payment to edit is handed on (PaymentInformation).</summary>
        public const string PaymentInformationNavigation = nameof(PaymentInformationNavigation);

        protected sealed override async void OnAppearing()
        {
            
        }

        public ScheduledPaymentPage()
        {
            InitializeComponent();
        }
    }
}
