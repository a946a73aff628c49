using System.Collections.Generic;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Disputes
{
    /// <summary>
    /// The dispute's first step (DisputeTransactionViewModel, the screen the transaction's dispute opens): the
    /// transaction, the reason typed, the next and close buttons. Its view model builds the screen from the
    /// query as it initialises, so it is bound with the query the page opens with.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DisputeTransactionPage : FullScreenBaseContentPage, IQueryAttributable
    {
        public DisputeTransactionPage()
        {
            InitializeComponent();
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query) =>
            ((Services.General.NavigationService)DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>()).BindViewModel(this, query);
    }
}
