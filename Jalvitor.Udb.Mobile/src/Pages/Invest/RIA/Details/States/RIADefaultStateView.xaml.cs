/*
 * Shows an account's default detail state as a scroll view. The constructor builds the XAML, then
 * in the callback that WithDependencies passes the services and the ProductAccountDetailViewModel
 * to, it binds the view model and picks the hero image from HasFreeTrade. It also turns on the iOS
 * image shadow, wires the order and history buttons to the view model's portfolio commands, and
 * hands the two statement download components to a DownloadHandlerAction.
 */
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Utilities;
using ScrollView = Xamarin.Forms.ScrollView;

namespace Jalvitor.Udb.Mobile.Pages.Invest.RIA.Details.States
{
    public sealed partial class RIADefaultStateView : ScrollView
    {
        public RIADefaultStateView()
        {
            // Must run first: it creates the named XAML elements (RiaImage, the buttons, the
            // download components) that the callback below uses.
            InitializeComponent();

            this.WithDependencies(
                (
                    IBankingFacade bankingFacade,
                    ISystemSettingsService systemSettingsService,
                    IDialogService dialogService,
                    IAppEventsService appEventsService,
                    IIdentityService identityService,
                    ProductAccountDetailViewModel viewModel
                ) =>
                {
                    this.BindingContext = viewModel;
                    var pager = new ProductVariedPropertiesAction(viewModel);
                    var downloadHander = new DownloadHandlerAction(viewModel, systemSettingsService, dialogService, appEventsService);
                    RiaImage.Source = GetImageFile(viewModel.HasFreeTrade);

                    // A platform-specific setting that takes effect on iOS only.
                    RiaImage.On<Xamarin.Forms.PlatformConfiguration.iOS>().SetIsShadowEnabled(true);

                    // The view model's commands are looked up at tap time, not now. With free
                    // trade, the tap runs PlaceOrderCommand and returns; otherwise it runs
                    // ProcessOrderCommand, and a null command makes the tap do nothing.
                    ProcessOrderButton.Command = new Command(() =>
                    {
                        if (viewModel.HasFreeTrade)
                        {
                            viewModel.FinancialPortfolioEvents.PlaceOrderCommand?.Execute(null);
                            return;
                        }
                        viewModel.FinancialPortfolioEvents.ProcessOrderCommand?.Execute(null);
                    });
                    ManageHistoryButton.Command = new Xamarin.Forms.Command(() =>
                    {
                        viewModel.FinancialPortfolioEvents.GoHistoryCommand?.Execute(null);
                    });

                    downloadHander.Handle(TaxesStatementDownloadComponent, "TaxDocument", "Manage your taxes documents");
                    downloadHander.Handle(TradingStatementDownloadComponent, "TradingStatement", "Manage Trading Statements");
                });
        }

        /// <summary>
        /// Builds an embedded resource id from the namespace prefix and the chosen file, then loads
        /// it from the assembly ReflectionHelper returns: true gives
        /// "Jalvitor.Udb.Mobile.Resources.Images.AZ_RIA_Premium_P_option_Mobile_Hero.png", and
        /// false gives the overview hero.
        /// </summary>
        private ImageSource GetImageFile(bool isJalvitorEliteAccount)
        {
            var imageFile = "AZ_RIA_Mobile_Overview_Hero.png";
            if (isJalvitorEliteAccount)
            {
                imageFile = "AZ_RIA_Premium_P_option_Mobile_Hero.png";
            }

            var imageDarkModeFileSource = FileImageSource.FromResource(
                $"Jalvitor.Udb.Mobile.Resources.Images.{imageFile}",
                ReflectionHelper.GetExecutingAssembly()
            );

            return imageDarkModeFileSource;
        }
    }
}
