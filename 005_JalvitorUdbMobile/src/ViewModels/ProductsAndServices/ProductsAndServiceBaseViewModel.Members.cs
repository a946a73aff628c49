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
    }
}
