using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    /// <summary>
    /// What the products and services screens share: the content they show (the products, the
    /// disclaimers and disclosures), whether the user is a private client, the header's icon and
    /// whether the screen is filled.
    /// </summary>
    public partial class ProductsAndServiceBaseViewModel
    {
        private bool _isVerticalCompleted;

        public SiteCoreBaseComponentOutputDataModel Bankcontent { get; set; }
        public AssetItem BankDisclaimer { get; set; }
        public AssetItem BankStaticContent { get; set; }
        public PandaDataSourceInstanceDataModel PandaDataSourceInstance { get; set; } = new PandaDataSourceInstanceDataModel();
        public AssetItem FDICCertificateDetail { get; set; }
        public AssetItem FDICNoticeDetail { get; set; }
        public AssetItem PatriotActNoticeDetail { get; set; }
        public AssetItem NMLSLinkDetail { get; set; }
        public bool UserIsPrivate { get; set; }
        public ICommand IconCommand { get; set; }

        /// <summary>
        /// The end of the page's ripple: the tap it animated has already done its work.
        /// </summary>
        public ICommand RippleAnimationCompletedCommand { get; set; } = new Xamarin.Forms.Command(() => { });
        public bool IsVerticalCompleted { get => _isVerticalCompleted; set => Set(ref _isVerticalCompleted, value); }

        /// <summary>
        /// The cache key of the screen's content.
        /// </summary>
        protected string DataModelCache => GetType().Name;

        /// <summary>
        /// The products as the screen lists them: in their order.
        /// </summary>
        protected List<ProductDetail> FilterProductsAndServicesOnLocalContent(List<ProductDetail> products) => products.OrderBy(p => p.Order).ToList();

        /// <summary>
        /// Runs the task without waiting for it; its failure is handled by the error service.
        /// </summary>
        protected async void SafeFireAndForget(Task task)
        {
            try
            {
                await task;
            }
            catch (System.Exception exception)
            {
                _errorService.ShowGenericDialog(exception);
            }
        }

        /// <summary>
        /// The screen's logs and analytics, and the value an event's label takes when it has none.
        /// </summary>
        protected const string AnalyticsEventLabelValueNotAvailable = "N/A";
        protected AppLogsManager appLogsManager { get; } = new AppLogsManager();
        protected PendoAnalyticsTasks pendoAnalyticsTasks { get; } = new PendoAnalyticsTasks();
        protected PrisatixTracingService prisatixTracingService { get; } = new PrisatixTracingService();
        protected AnalyticsService analyticsService => new AnalyticsService(GetType().Name);

        /// <summary>
        /// The product the page shows, and whether the device is on line (the network's state).
        /// </summary>
        protected ProductDetail productDetail;
        protected bool IsInternetConnected { get; set; }
        protected NetworkState _networkService { get; } = new NetworkState();

        protected sealed class NetworkState
        {
            public bool IsOnline => Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet;
        }

        /// <summary>
        /// Whether a tap may navigate (off while one is being handled), the page's banners (the
        /// base's list and its visibility) and the command that closes one.
        /// </summary>
        protected bool CanNavigate { get; set; } = true;
        public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.AlertBannerListItem> AlertBannerList { get => AlertBannerListItems; set => AlertBannerListItems = value; }
        public bool IsAlertBannerVisible { get => IsVisibleAlertBannersList; set => IsVisibleAlertBannersList = value; }
        public ICommand CloseCommand { get; set; }

        /// <summary>
        /// A command running the task (its failure handled by the error service), or the action
        /// on its parameter.
        /// </summary>
        protected ICommand HandleCommand(System.Func<Task> execute) => new Xamarin.Forms.Command(() => SafeFireAndForget(execute()));
        protected ICommand HandleCommand<T>(System.Action<T> execute) => new Xamarin.Forms.Command<T>(execute);

        /// <summary>
        /// Back to the page the screen was opened from.
        /// </summary>
        protected void BackButtonAction()
            => SafeFireAndForget(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().GoBackAsync());

        /// <summary>
        /// A row's request: more information on the product is asked for on the bank's site, at
        /// the page the request names.
        /// </summary>
        protected Task GetFinalActionAccordingToButtonAsync(FinalActionResult finalActionResult)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>()
                .OpenUrl(Jalvitor.Udb.Mobile.Core.Constants.UnauthenticatedConstants.DisclosureAddress(System.Uri.EscapeDataString(finalActionResult.QueryParameters.PageTitle)));

        /// <summary>
        /// The area page's layout, as the site's content gives it.
        /// </summary>
        public ProductDetail LayoutConfig { get; set; }

        /// <summary>
        /// The screen's analytics tag: the events recorded, then sent.
        /// </summary>
        protected GoogleTag googleTag { get; } = new GoogleTag();

        /// <summary>
        /// Shows the disclosure at its address, as the browser opens it.
        /// </summary>
        protected void ShowTransDisclosure(string disclosureAddress)
            => SafeFireAndForget(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().OpenUrl(disclosureAddress));

        /// <summary>
        /// Adds a banner with the text to the page's list, unless the list already holds as many
        /// as it may; the banner closes when tapped, or after the minutes given.
        /// </summary>
        protected void ShowAlertBanner(int timeoutMinutes, int maxListCounter, string text)
        {
            var alertBanners = AlertBannerListItems ?? new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.AlertBannerListItem>();
            if (alertBanners.Count >= maxListCounter)
            {
                return;
            }

            var alertBanner = new Jalvitor.Udb.Mobile.Core.Models.Observable.AlertBannerListItem { ContentText = text };
            void close()
            {
                alertBanners.Remove(alertBanner);
                IsVisibleAlertBannersList = alertBanners.Count > 0;
            }
            alertBanner.CloseCommand = new Xamarin.Forms.Command(close);
            alertBanners.Add(alertBanner);
            AlertBannerListItems = alertBanners;
            IsVisibleAlertBannersList = true;
            Xamarin.Forms.Device.StartTimer(System.TimeSpan.FromMinutes(timeoutMinutes), () =>
            {
                close();
                return false;
            });
        }
    }
}
