using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Utilities;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class BorrowProductDetailPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Shows the details of one borrowing product on a full-screen page.
        /// </summary>
        public BorrowProductDetailPage()
        {
            // Creates the XAML-declared controls. Code that reads them must follow this call.
            InitializeComponent();
            // A route opens the page (the loan as its query): its view model comes from the app's container.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
