/*
 * Holds a single ProductSalesModel for a product sales tile and exposes it for binding.
 * Initialize(ProductSalesModel) is the only path that sets the model. Most lifecycle and
 * navigation members have empty bodies, and PopAllAsync closes every open popup on the current
 * Shell navigation stack.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed class ProductSalesViewModel : BaseTileViewModel<object>, Interfaces.General.ILayoutManagerSupport, Interfaces.ViewModels.IViewModel, Interfaces.ViewModels.IViewModelExtended<Models.ProductSalesModel>
    {
        private ProductSalesModel _productSalesModel;
        /// <summary>
        /// The setter goes through SetProperty on every assignment, including the one made by
        /// Initialize.
        /// </summary>
        public ProductSalesModel ProductSalesModel
        {
            get => _productSalesModel;
            set => SetProperty(ref _productSalesModel, value);
        }

        public ProductSalesViewModel()
        {

        }

        public ILayoutManager LayoutManager { get; }

        public bool HasAppeared { get; private set; }

        private bool _isRefreshing;
        public bool IsRefreshing { get => _isRefreshing; set => SetProperty(ref _isRefreshing, value); }

        /// <summary>
        /// Despite its name this method returns void and discards the popup task, so callers cannot
        /// wait for the popups to close.
        /// </summary>
        public void PopAllAsync()
        {
            Rg.Plugins.Popup.Extensions.NavigationExtensions.PopAllPopupAsync(Xamarin.Forms.Shell.Current.Navigation);
        }



        public void OnAppearing()
        {
        }

        public void OnDisappearing()
        {
        }

        public void OnNavigating<TParam>(TParam parameter)
        { }

        public void OnNavigatingBack<TParam>(TParam paremeter)
        { }

        public void Initialize()
        {
            
        }
        /// <summary>
        /// Any model can be passed in, including null, because the argument is assigned without a
        /// check.
        /// </summary>
        public void Initialize(Models.ProductSalesModel productSalesModel)
        {
            ProductSalesModel = productSalesModel;
        }

        public void InitializeCommands()
        {
            base.InitializeCommands();
        }
        public void OnInitialize(params object[] args)
        {
        }

        public void OnPageResult<T>(TaskCompletionSource<T> tcs)
        {
        }
    }
}
