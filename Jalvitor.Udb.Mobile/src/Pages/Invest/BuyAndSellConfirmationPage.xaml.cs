using Jalvitor.Udb.Mobile.Pages.Invest;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BuyAndSellConfirmationPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Loads the compiled markup, whose bindings read the view model; the code-behind binds the
        /// view model, which is initialised only once the route's query has set its order.
        /// </summary>
        public BuyAndSellConfirmationPage()
        {
            InitializeComponent();
            var viewModel = DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Elrilia.Mobile.ViewModels.Invest.BuyAndSellConfirmationViewModel>();
            viewModel.InitializeCommands();
            BindingContext = viewModel;
            Appearing += (sender, args) => viewModel.Initialize();
        }
    }
}
