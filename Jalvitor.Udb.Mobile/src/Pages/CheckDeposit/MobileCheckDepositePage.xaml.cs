using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.CheckDeposit
{
    public sealed partial class MobileCheckDepositePage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Entry page of the mobile cheque deposit flow; the page and its view model are set up in
        /// the XAML. A route opens it (the deposit link), so it binds its view model from the app's
        /// container as it is made.
        /// </summary>
        public MobileCheckDepositePage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
