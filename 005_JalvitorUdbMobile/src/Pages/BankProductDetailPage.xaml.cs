using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class BankProductDetailPage : FullScreenBaseContentPage
    {
        public BankProductDetailPage()
        {
            // Controls declared in the XAML only exist after this call, so it must come before any
            // use of them.
            InitializeComponent();
        }
        /// <summary>
        /// The disappearing handler is declared before the appearing handler, but the framework,
        /// not this order, decides when each one runs.
        /// </summary>
        protected sealed override void OnDisappearing()
        {

        }
        protected sealed override void OnAppearing()
        {

        }
    }
}
