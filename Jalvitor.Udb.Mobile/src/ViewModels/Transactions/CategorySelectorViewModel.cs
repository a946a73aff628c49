/*
 * Lets the user pick a new category for one transaction and saves it. The transaction and a flag
 * for the calling page arrive as query text through ApplyQueryAttributes. Initialize fetches the
 * category tree, and DisplayCategories turns it into a flat list of group headers and selectable
 * children, each wired to CategorySelected. A tap records the chosen item in
 * _selectedCategoryItems and enables saving. UpdateCategoryCommand then asks for confirmation,
 * sends the recategorize request and, on success, hands the updated transaction back to the
 * previous page. _transactionData must be set by ApplyQueryAttributes before any tap or save,
 * since both read it.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.ViewModels.Transactions
{
    using System.Collections.ObjectModel;
    using Jalvitor.Udb.Models.AccountAggregation.PFM;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
    using Jalvitor.Udb.Mobile.Core.Models;
    using Jalvitor.Udb.Mobile.Core.Models.Observable;
    using Jalvitor.Udb.Mobile.Core.Models.Transaction;
    using Jalvitor.Udb.Mobile.Core.Services;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
    using Jalvitor.Udb.Mobile.Core.Models.Settings;
    using Xamarin.Forms;
    using Jalvitor.Udb.Mobile.Core.ViewModels;
    using Jalvitor.Udb.Mobile.Core.Utilities;

    public sealed partial class CategorySelectorViewModel : BaseViewModel, IQueryAttributable
    {
        #region Constants

        /// <summary>
        /// The constructor builds each automation ID by appending a suffix constant to
        /// MODULE_CONSTANTS.EDIT_CATEGORY.
        /// </summary>
        private readonly string _bodyAutomationID;
        private readonly string _leftIconAutomationID;
        private readonly string _rigthIconAutomationID;

        #endregion Constants

        #region View Property

        /// <summary>
        /// Counter behind each list item's Id. DisplayCategories pre-increments it and never resets
        /// it, so three categories give Ids "1" to "3" on the first call and "4" to "6" on a second
        /// call on the same instance.
        /// </summary>
        private int _itemId;

        /// <summary>
        /// Has no getter, so this class reads the chosen item back through _selectedCategoryItems.
        /// </summary>
        public ObservableCollection<FullScreenListItem> SelectedCategoryItems {
            set {
                _selectedCategoryItems = value;
                RaisePropertyChanged();
            }
        }

        public ObservableCollection<FullScreenListItem> CategoryItems {
            get => _categoryItems;
            set {
                _categoryItems = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Filled from the query's parent-page value and passed as the second argument of
        /// RecategorizeTransaction.
        /// </summary>
        public bool IsAllTransaction {
            get => _isAllTransaction;
            set {
                _isAllTransaction = value;
                RaisePropertyChanged();
            }
        }

        public bool SaveButtonEnabled
        {
            get => _saveButtonEnabled;
            set {
                _saveButtonEnabled = value;
                RaisePropertyChanged();
            }
        }

        #endregion View Property

        #region View Event

        public ICommand UpdateCategoryCommand {
            get => _updateCategoryCommand;
            set {
                _updateCategoryCommand = value;
                RaisePropertyChanged();
            }
        }

        #endregion View Event

        #region View Variable

        private ObservableCollection<FullScreenListItem> _selectedCategoryItems;

        private ObservableCollection<FullScreenListItem> _categoryItems;

        private TransactionCategory _selectedCategory;

        /// <summary>
        /// The transaction being edited, deserialized from the query. It is null from construction
        /// until ApplyQueryAttributes finds the transaction-details key.
        /// </summary>
        private TransactionData _transactionData;
        
        private bool _saveButtonEnabled;

        private bool _isAllTransaction;

        private ICommand _updateCategoryCommand;

        #endregion View Variable

        #region Dependency Injection

        private ITransactionsApiHandler _transactionsApiHandler;
        private ILayoutManagerDetails _layoutManagerDetails;
        private INavigationService _navigationService;
        private ITextLocalization _textLocalization;
        private ILoadingService _loadingService;
        private IDialogService _dialogService;
        #endregion Dependency Injection

        public CategorySelectorViewModel(
            IDialogService dialogService,
            ILoadingService loadingService,
            IResourceManager resourceManager,
            INavigationService navigationService,
            ILayoutManagerDetails layoutManagerDetails,
            ITransactionsApiHandler transactionsApiHandler
        )
        {
            this._loadingService = loadingService;
            this._dialogService = dialogService;
            this._navigationService = navigationService;
            this._layoutManagerDetails = layoutManagerDetails;
            this._transactionsApiHandler = transactionsApiHandler;
            this._bodyAutomationID = MODULE_CONSTANTS.EDIT_CATEGORY + SUFFIX_CONSTANTS.BODY;
            this._leftIconAutomationID = MODULE_CONSTANTS.EDIT_CATEGORY + SUFFIX_CONSTANTS.RIGHT_ICON;
            this._rigthIconAutomationID = MODULE_CONSTANTS.EDIT_CATEGORY + SUFFIX_CONSTANTS.KEBAB_ICON;
            
            this._transactionData = null;
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(PARAMETER_TRANSACTION_CONSTANTS.TRANSACTION_DETAILS))
            {
                this._transactionData = JsonHelper.Deserialize<TransactionData>(query[PARAMETER_TRANSACTION_CONSTANTS.TRANSACTION_DETAILS]);
            }

            if (query.ContainsKey(PARAMETER_TRANSACTION_CONSTANTS.PARENT_PAGE))
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case and treats null
                // as false; other text throws FormatException. The field is set directly, so no
                // change notification is raised for IsAllTransaction.
                this._isAllTransaction = System.Convert.ToBoolean(query[PARAMETER_TRANSACTION_CONSTANTS.PARENT_PAGE]);
            }
        }


        public override void Initialize()
        {
            // The loading indicator shown here is hidden only in the result callback passed below.
            this._loadingService.ShowLoading();
            // Written to the field, so no notification is raised; the save button stays disabled
            // until CategorySelected enables it.
            this._saveButtonEnabled = false;

            // Must exist before DisplayCategories runs, because that method clears and fills this
            // collection in place rather than replacing it.
            this.CategoryItems = new ObservableCollection<FullScreenListItem>();

            // The call is not awaited, so Initialize returns at once. The first delegate fetches
            // and parses the category list, and the second takes a parsed result, displays its
            // categories and hides the loading indicator.
            _ = CachedInitialization(async (data) => {
                try
                {
                    var response = await this._transactionsApiHandler.GetCategories();
                    // ConfigureAwait(false) lets the deserialize step that follows continue off
                    // the captured context.
                    var str = await response.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false);
                    return JsonHelper.Deserialize<PfmCategoriesResponse>(str);
                }
                catch (HttpRequestException httpRequestException)
                {
                    // HTTP and API failures raise the error modal, and any other exception is only
                    // logged. In each failure case the delegate falls through to return default
                    // instead of a parsed response.
                    this._navigationService.SetErrorModal(httpRequestException);
                }
                catch (ApiCallException apiCallException)
                {
                    this._navigationService.SetErrorModal(apiCallException);
                }
                catch (System.Exception ex)
                {
                    Jalvitor.Udb.Common.Log.Log.Error(ex.Message, ex);
                }
                return default;
            },
            (result) => {
                this.DisplayCategories(result.Categories);
                this._loadingService.HideLoading();
            });
        }

        public override void InitializeCommands()
        {
            // The async lambda is passed as a plain action, so the command does not wait for the
            // save to finish.
            this.UpdateCategoryCommand = new Command(async () => await UpdateCategoryCommandAsync());
        }

        /// <summary>
        /// Items are added in the order the categories arrive, so headers appear above their
        /// children only if the input lists them that way.
        /// </summary>
        private void DisplayCategories(IEnumerable<PfmCategory> categories)
        {
            this._categoryItems.Clear();
            foreach (var category in  categories)
            {
                // A category with no Parent becomes a non-selectable group header titled by its
                // own NameDisplay. One with a Parent becomes a selectable row whose HeaderDisplay
                // is the parent's NameGroupDisplay. The AutomationId ends with the PfmCategoryId,
                // and the TransactionCategory copied here is what a save later sends.
                var newItem = new FullScreenListItem {
                    Id = (++this._itemId).ToString(),
                    AutomationId = MODULE_CONSTANTS.EDIT_CATEGORY + SUFFIX_CONSTANTS.RADIO + AUTOMATION_ITEM_CONSTANTS.DOT + category.PfmCategoryId,
                    ItemName = category.NameGroupDisplay,
                    HeaderDisplay = category.Parent == null ? category.NameDisplay : category.Parent.NameGroupDisplay,
                    IsGroupName = category.Parent == null ? true : false,
                    IsSelectable = category.Parent == null ? false : true,
                    IsSelected = false,
                    OnSelected = this.CategorySelected,
                    TransactionCategory = new TransactionCategory { PfmCategoryId = category.PfmCategoryId, Name = category.Name, NameDisplay = category.NameDisplay }
                };

                this._categoryItems.Add(newItem);
            }
        }

        private void CategorySelected(FullScreenListItem item)
        {
            // A tap on an item whose ItemName equals the Name of the transaction's current
            // CategoryOLB is ignored. When the transaction has no CategoryOLB, the right side is
            // null, so any item with a non-null ItemName passes.
            if (item.ItemName == this._transactionData.CategoryOLB?.Name)
            {
                return;
            }


            // Clears the first item found selected and stops, so each tap clears at most one
            // earlier selection.
            foreach (var it in _categoryItems)
            {
                if (it.IsSelected)
                {
                   it.IsSelected = false;
                    break;
                }
                else
                {
                    continue;
                }
            }
            // Only an item carrying a TransactionCategory becomes the selection. A fresh one-item
            // collection replaces the earlier one, so _selectedCategoryItems[0] is the latest
            // pick.
            if (item.TransactionCategory != null)
            {
                this.SelectedCategoryItems = new ObservableCollection<FullScreenListItem>();
                this._selectedCategoryItems.Add(item);
                
                this._saveButtonEnabled = true;
                // The field above was set without its setter, so this call with a null name is the
                // only notification that follows that change.
                RaisePropertyChanged(null);
            }
        }

        private async Task UpdateCategoryCommandAsync()
        {
           // Declining returns before the loading indicator is shown, so there is nothing to hide
           // on that path.
           bool result = await _dialogService.AskForOption(VIEW_TRANSACTIONS_SELECTOR.DESCRIPTION, VIEW_TRANSACTIONS_SELECTOR.CONFIMATION, ALIAS_CONSTANTS.YES, ALIAS_CONSTANTS.NO);
            
            if (!result)
            {
                return;
            }
            
            this._loadingService.ShowLoading();

            // Stays null when nothing was selected, and the request then carries a null Category.
            // Otherwise the first selected item's category is copied field by field into a new
            // object, including Search, which DisplayCategories never sets.
            TransactionCategory categoryToAssign = null;
            if (_selectedCategoryItems != null)
            {
                categoryToAssign = new TransactionCategory
                {
                    PfmCategoryId = _selectedCategoryItems[0].TransactionCategory.PfmCategoryId,
                    NameDisplay = _selectedCategoryItems[0].TransactionCategory.NameDisplay,
                    Name = _selectedCategoryItems[0].TransactionCategory.Name,
                    Search = _selectedCategoryItems[0].TransactionCategory.Search
                };
            }

            // NewCategoryName is always empty, so only an existing category is assigned, and the
            // merchant sent is the transaction's Search text.
            var result2 = await this._transactionsApiHandler.RecategorizeTransaction(new RecategorizeTransactionRequest
            {
                Category = categoryToAssign,
                NewCategoryName = string.Empty,
                TransactionId = this._transactionData.Id,
                HasFeedbackData = this._transactionData.HasFeedbackData,
                Merchant = this._transactionData.Search
            },
                this._isAllTransaction);

            if (result2)
            {
                // The transaction handed back carries the category saved.
                _transactionData.Category = categoryToAssign?.Name;
                _transactionData.CategoryOLB = categoryToAssign;

                // Handed back to the previous page, this holds the updated transaction, a success
                // status and a toast message formatted from VIEW_TRANSACTIONS_SELECTOR.TOAST with
                // the merchant text.
                var dict = new System.Collections.Hashtable
                {
                    { PARAMETER_TRANSACTION_CONSTANTS.TRANSACTION_DETAILS, _transactionData },
                    { PARAMETER_CONSTANTS.STATUS, "Success" },
                    { PARAMETER_CONSTANTS.MESSAGE, string.Format(VIEW_TRANSACTIONS_SELECTOR.TOAST, _transactionData.Search)}
                };

                // The indicator is hidden before navigating, on the success path here as on the
                // failure path below.
                this._loadingService.HideLoading();
                await this._navigationService.NavigateBackToPage(dict);

                return;
            }

            this._loadingService.HideLoading();
            await this._navigationService.SetErrorModal();
        }
    }
}
