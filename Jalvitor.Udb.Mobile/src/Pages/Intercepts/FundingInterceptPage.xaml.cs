using Jalvitor.Udb.Mobile.ViewModels.Intercepts;
using Jalvitor.Udb.Mobile.ViewModels.Settings;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Constants = Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FundingInterceptPage : ModalBasePage, IQueryAttributable
    {
        /// <summary>
        /// Modal intercept page; its layout and bindings live in the XAML, so this constructor only
        /// builds that tree.
        /// </summary>
        public FundingInterceptPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The funding button's route hands the account in the query: the page is bound to its view
        /// model with it.
        /// </summary>
        public void ApplyQueryAttributes(System.Collections.Generic.IDictionary<string, string> query) =>
            ((Services.General.NavigationService)DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>()).BindViewModel(this, query);
    }
}
