/*
 * Builds the rows of a make-a-payment action sheet: one row for adding an external account, then
 * one row per internal account obtained from IMoveMoneyHelper. Which helper call runs depends on
 * the view model bound to the topmost page. A PayAPersonConfirmViewModel gets pay-person accounts.
 * A MoveMoneyConfirmViewModel gets internal accounts for Ach, and any other page gets them for
 * TransferTo. CreateSheetOptions is async void, so SheetItems may be assigned after Initialize has
 * returned.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using System.Resources;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    public sealed class MakeAPaymentSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {

        #region Private Methods

        /// <summary>
        /// Resolved from the app container when the instance is constructed.
        /// </summary>
        private readonly IMoveMoneyHelper _moveMoneyHelper = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IMoveMoneyHelper>();
        #endregion

        #region Public Commands

        #endregion

        #region Private Properties

        private string _brand;
        private ObservableCollection<ActionSheetItem> _sheetItems;
        private BankAccount _bankAccount;
        private string _bankAccountStr = "";
        /// <summary>
        /// Passed to CreateSheetOptions by Initialize; the switch there maps every value to Ach.
        /// </summary>
        private MakeAPaymentType _verticalFlow = MakeAPaymentType.GetStarted;

        #endregion

        #region Public Properties

        public ObservableCollection<ActionSheetItem> SheetItems
        {
            get => _sheetItems;
            set => SetProperty(ref _sheetItems, value);
        }

        public string Brand
        {
            get => _brand;
            set => SetProperty(ref _brand, value);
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
            CreateSheetOptions(_verticalFlow);
            InitializeCommands();
        }
        #endregion

        #region OnNavigating
        #endregion

        #region Commands

        /// <summary>
        /// Order numbers start at 1 and continue across all rows. For example, the external-account
        /// row is 1 and two accounts become 2 and 3; skipped results consume no number.
        /// </summary>
        private async void CreateSheetOptions(MakeAPaymentType vertical)
        {
            int option = 0;
            var items = new ObservableCollection<ActionSheetItem>();

            // Without the SSO transfer cookie, the first row is the plain add-external-account
            // action. With the cookie, the same icon shows the get-started text and uses the
            // PaymentNoLinked action type.
            if (_preferencesService.SSOTransferTempCookie == null)
            {
                items.Add(new ActionSheetItem
                {
                    Icon = ImageIconsConstants.ic_edit_external_account,
                    Order = ++option,
                    Text = ScreenContent.Strings.Common_MakePaymentExtAccount,
                    ActionType = ActionSheetAddAccountType.AddExternalAccount
                });
            }
            else
            {
                items.Add(new ActionSheetItem
                {
                    Icon = ImageIconsConstants.ic_edit_external_account,
                    Order = ++option,
                    Text = ScreenContent.Strings.Common_GetStarted,
                    ActionType = ActionSheetAddAccountType.AddExternalAccount_PaymentNoLinked
                });
            }

            // Both switch arms yield Ach, so the vertical argument does not change the payment
            // type here.
            var paymentType = vertical switch { MakeAPaymentType.GetStarted => PaymentType.Ach, _ => PaymentType.Ach };
            // The last stack entry is the topmost page, so the stack must hold at least one page.
            // The cast throws if that page's BindingContext is set to something other than a
            // BaseViewModelExtended.
            var currentPage = Navigation.NavigationStack[Navigation.NavigationStack.Count - 1];
            var model = (BaseViewModelExtended)currentPage.BindingContext;
            if (model is PayAPersonConfirmViewModel)
            {
                // Task.WhenAll returns results in the order the helper supplied its tasks, so rows
                // keep that order.
                var results = await Task.WhenAll(_moveMoneyHelper.TryGetInternalPayPersonAccounts(paymentType));

                foreach (var res in results)
                {
                    // A result without a SelectAccountViewModel adds no row and takes no Order
                    // number.
                    if (res.SelectAccountViewModel is null)
                    {
                        continue;
                    }

                    items.Add(new ActionSheetItem
                    {
                        Icon = ImageIconsConstants.ic_edit_external_account,
                        Order = ++option,
                        Text = res.SelectAccountViewModel.BankAccount.Product.Name,
                        ActionType = ActionSheetAddAccountType.AddAccount_PayPerson,
                        Tag = res.SelectAccountViewModel
                    });
                }
            }
            else
            {
                // A null model also counts as not a MoveMoneyConfirmViewModel, so it switches to
                // TransferTo.
                if (model is not MoveMoneyConfirmViewModel)
                    paymentType = PaymentType.TransferTo;

                // This lookup is synchronous; _bankAccount is handed over as the override account.
                var result = _moveMoneyHelper.TryGetInternalAccounts(paymentType, overrideAccount: _bankAccount);
                foreach (var res in result.SelectAccountViewModels)
                {
                    items.Add(new ActionSheetItem
                    {
                        Icon = ImageIconsConstants.ic_edit_external_account,
                        Order = ++option,
                        Text = res.BankAccount.Product.Name,
                        ActionType = ActionSheetAddAccountType.AddAccount,
                        Tag = res
                    });
                }
            }

            // The list is published in a single property change by replacing the collection.
            SheetItems = new ObservableCollection<ActionSheetItem>(items);
        }

        #endregion
    }
}
