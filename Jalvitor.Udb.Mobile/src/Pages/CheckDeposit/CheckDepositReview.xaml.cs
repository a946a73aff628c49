using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Models;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.CheckDeposit
{
    public sealed partial class CheckDepositReview : FullScreenBaseContentPage
    {
        /// <summary>
        /// Review step where the user checks the cheque details before submitting; the bindings and
        /// commands live in the XAML. A route opens it, so it binds its view model from the app's
        /// container as it is made.
        /// </summary>
        public CheckDepositReview()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
