/*
 * Builds the rows of a move-money sheet: an add-external-account row, then one row per pay-person
 * or internal account from IMoveMoneyHelper. The lookup depends on the view model and flow of the
 * topmost page. Initialize only starts CreateSheetOptions, which is async void, so SheetItems can
 * arrive after Initialize returns. No commands are created here.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Resources;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    public sealed class MoveMoneySheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        #region Private Methods
        private ObservableRangeCollection<SheetListItemObservableModel> _selectedItems;
        /// <summary>
        /// Read only for SSOTransferTempCookie, which decides the first row's text and action type.
        /// </summary>
        private readonly IPreferencesService _preferencesService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IPreferencesService>();
        /// <summary>
        /// Supplies both the pay-person account tasks and the synchronous internal-account lookup.
        /// </summary>
        private readonly IMoveMoneyHelper _moveMoneyHelper = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IMoveMoneyHelper>();

        #endregion

        #region Public Commands
        #endregion

        #region Private Properties
        private string _brand;
        private BankAccount _bankAccount;
        private string _bankAccountStr = "";
        private bool _onlyJalvitorInvestOptions;
        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems;
        #endregion

        #region Public Properties
        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => SetProperty(ref _sheetItems, value);
        }
        public string Brand
        {
            get => _brand;
            set => SetProperty(ref _brand, value);
        }
        /// <summary>
        /// Unlike some other sheets, the setter has no change callback, so selection changes
        /// trigger nothing in this class.
        /// </summary>
        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            get => _selectedItems;
            set => SetProperty(ref _selectedItems, value);
        }
        #endregion

        #region Constructors
        #endregion

        #region Public Methods
        public void ApplyQueryAttributes(IDictionary<string, string> query)
           => RegisterParameters(query);
        #endregion

        #region ViewActions
        public sealed override void Initialize()
        {
            CreateSheetOptions();
        }
        #endregion

        #region Commands
        /// <summary>
        /// Order numbering begins at 1 with the first row and increments per added row. For
        /// example, a cookie row plus three accounts gives Orders 1 to 4.
        /// </summary>
        private async void CreateSheetOptions()
        {
            int option = 0;
            var items = new List<SheetListItemObservableModel>();

            // Without the cookie, the first row adds an external account; with it, the row shows
            // get-started text and uses the PaymentNoLinked action.
            if (_preferencesService.SSOTransferTempCookie == null)
            {
                items.Add(new SheetListItemObservableModel
                {
                    Icon = ImageIconsConstants.ic_add,
                    Order = ++option,
                    Text = ScreenContent.Strings.Common_MakePaymentExtAccount,
                    ActionType = ActionSheetAddAccountType.AddExternalAccount
                });
            }
            else
            {
                items.Add(new SheetListItemObservableModel
                {
                    Icon = ImageIconsConstants.ic_add,
                    Order = ++option,
                    Text = ScreenContent.Strings.Common_GetStarted,
                    ActionType = ActionSheetAddAccountType.AddExternalAccount_PaymentNoLinked
                });
            }

            // PayPerson is the default for both lookups and is replaced only under the condition
            // checked in the else branch.
            var paymentType = PaymentType.PayPerson;
            // The stack must be non-empty. The cast throws if the top page's BindingContext is not
            // a BaseViewModelExtended, and a null BindingContext makes model null.
            var currentPage = Navigation.NavigationStack[Navigation.NavigationStack.Count - 1];
            var model = (BaseViewModelExtended)currentPage.BindingContext;
            if (model is PayAPersonConfirmViewModel)
            {
                // Results come back in the order of the helper's tasks, which fixes the row order.
                var results = await Task.WhenAll(_moveMoneyHelper.TryGetInternalPayPersonAccounts(paymentType));

                foreach (var res in results)
                {
                    // Results lacking a SelectAccountViewModel produce no row and use no Order
                    // number.
                    if (res.SelectAccountViewModel is null)
                    {
                        continue;
                    }

                    items.Add(new SheetListItemObservableModel
                    {
                        Icon = ImageIconsConstants.ic_arrow_right,
                        Order = ++option,
                        Text = res.SelectAccountViewModel.BankAccount.Product.Name,
                        ActionType = ActionSheetAddAccountType.AddAccount_PayPerson,
                        Tag = res.SelectAccountViewModel
                    });
                }
            }
            else
            {
                // Both conditions must hold. For example, a BasePage in the MakeTransfer flow
                // whose model is not a MoveMoneyConfirmViewModel switches to TransferTo. A page
                // that is not a BasePage, or any other flow, keeps PayPerson.
                if ((model is not MoveMoneyConfirmViewModel) && (currentPage as BasePage)?.FlowAction == ActionFlow.MakeTransfer)
                    paymentType = PaymentType.TransferTo;

                // The internal-account lookup is synchronous; _bankAccount is passed as the
                // override account.
                var result = _moveMoneyHelper.TryGetInternalAccounts(paymentType, overrideAccount: _bankAccount);
                foreach (var res in result.SelectAccountViewModels)
                {
                    items.Add(new SheetListItemObservableModel
                    {
                        Icon = ImageIconsConstants.ic_arrow_right,
                        Order = ++option,
                        Text = res.BankAccount.Product.Name,
                        ActionType = ActionSheetAddAccountType.AddAccount,
                        Tag = res
                    });
                }
            }

            // A new collection replaces SheetItems, so bound views refresh with one property
            // change.
            SheetItems = new ObservableRangeCollection<SheetListItemObservableModel>(items);
        }
        #endregion
    }
}
