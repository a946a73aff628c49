using System.Collections.Generic;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DirectDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class RequestDetailsPage : FullScreenBaseContentPage, IQueryAttributable
    {
        /// <summary>
        /// Loads the compiled XAML layout; the page's view model (RequestDetailsViewModel) is bound
        /// with the route's query, as the direct deposit pages the Shell opens by route are.
        /// </summary>
        public RequestDetailsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Its view model loads the switch the query names (the one the landing's row tapped) as it
        /// initialises, so the page binds it with the query.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
            => ((Services.General.NavigationService)DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>()).BindViewModel(this, query);
    }
}
