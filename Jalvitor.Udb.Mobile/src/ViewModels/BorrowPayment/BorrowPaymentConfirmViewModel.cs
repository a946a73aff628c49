using System.Collections.Generic;
using System.Windows.Input;
using System.Linq;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Models;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.Paths;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    /// <summary>
    /// View model for the payment confirmation screen. It shows only the detail items whose Id
    /// appears in the confirmation id list, and it fills in the confirmation number.
    /// </summary>
    public sealed class BorrowPaymentConfirmViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Navigation Service
        /// </summary>
        readonly INavigationService _navigationService;

        #region "Methods"


        #region "Initialize"

        public BorrowPaymentConfirmViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>
        /// For the page, which makes its view model itself.
        /// </summary>
        public BorrowPaymentConfirmViewModel() : this(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>())
        {
        }

        public sealed override void InitializeCommands()
        {
            ClosePageCommand = new Command(CloseFlowStack);
        }

        public sealed override void Initialize()
        {

        }


        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // All three keys, "detailItemIds", "detailItems" and "confirmationNumber", must be
            // present whenever the query is non-empty, or the indexer throws.
            if (query.Any())
            {
                var detailId = JsonConvert.DeserializeObject<TransferDetailId>(query["detailItemIds"]);
                var detailItems = JsonConvert.DeserializeObject<IEnumerable<DetailItem>>(query["detailItems"]);
                var confirmationNumber = query["confirmationNumber"];
                // Items keep their order from "detailItems", not from IdConfirmations. Duplicate
                // ids in IdConfirmations do not duplicate rows, but duplicate items with the same
                // Id are all kept.
                CreateDetailList(detailItems.Where(x => detailId.IdConfirmations.Any(y => y == x.Id)));

                // This loop must run after CreateDetailList, because it patches the collection
                // that call assigns.
                foreach (var item in _detailList)
                {
                    // The confirmation row is recognised by its DetailStyle value matching the key
                    // constant, not by its Id, so that row must carry this marker in DetailStyle.
                    if(item.DetailStyle == NavigationBarItems.ConfirmationNumber_Key)
                    {
                        item.Data = confirmationNumber;
                    }
                }
            }
        }
        #endregion

        #endregion

        #region "Commands"

        /// <summary>
        /// ClosePageCommand:
        /// </summary>
        ICommand _closePageCommand;
        /// <summary>
        /// Sets the ClosePageCommand. 
        /// </summary>
        /// <value>The ClosePageCommand.</value>
        public ICommand ClosePageCommand { get => _closePageCommand; set => _closePageCommand = value; }

        #endregion

        /// <summary>
        /// DetailList:
        /// </summary>
        ObservableCollection<DetailItem> _detailList;
        /// <summary>
        /// Sets the DetailList. 
        /// </summary>
        /// <value>The DetailList.</value>
        public ObservableCollection<DetailItem> DetailList { get => _detailList; set => SetProperty(ref _detailList, value); }

        private void CreateDetailList(IEnumerable<DetailItem> detailItems)
        {
            DetailList = new ObservableCollection<DetailItem>(detailItems);
        }

        private async void CloseFlowStack()
        {
            // Ends the payment: the confirmation and the review (modal pages) close and the pages above
            // the loan's details leave, so the details show (read again as they appear: the new balance)
            // and back navigation does not return into the finished flow.
            await _navigationService.GoBackToRootModalPage();
            await _navigationService.PopModalAsync();
            await _navigationService.LaunchViewModelAndRemoveFromStack<BorrowProductDetailViewModel>();
        }
    }
}
