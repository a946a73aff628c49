namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IMoveMoneyHelper
    {
        /// <summary>Where the move-money flow was started from.</summary>
        Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MoveMoneyFlowMode MoveMoneyFlowMode { get; set; }

        /// <summary>Bill pay: the payees, once the user is found to hold an account to pay from.</summary>
        System.Threading.Tasks.Task PayBill();

        /// <summary>
        /// The RIA cash tile's two ways of moving money (into the account and out of it), each
        /// offered as asked, with its text from the text store.
        /// </summary>
        System.Threading.Tasks.Task<Models.CashModel> GetCashModelAsync(bool isSourceOfFundsEnabled, bool isDestinationOfFundsEnabled)
        {
            var resourceManager = Utilities.Helpers.AppContainer.Instance.Resolve<Helpers.IResourceManager>();
            return System.Threading.Tasks.Task.FromResult(new Models.CashModel
            {
                SourceOfFundsText = resourceManager.GetString(Resources.Keys.AccountKeys.SourceOfFundsText),
                DestinationOfFundsText = resourceManager.GetString(Resources.Keys.AccountKeys.DestinationOfFundsText),
                IsSourceOfFundsEnabled = isSourceOfFundsEnabled,
                IsDestinationOfFundsEnabled = isDestinationOfFundsEnabled
            });
        }

        /// <summary>Opens the transfer form to move money into the account.</summary>
        System.Threading.Tasks.Task OpenMoveMoneyFromAccount(Jalvitor.Udb.Models.IXDEZO.Account account)
            => Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().PushAsync(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.Navigation.TRANSFER_FUNDS_PAGE, new System.Collections.Generic.Dictionary<string, object> { [nameof(account)] = account });


        /// <summary>
        /// The user's own accounts the sheets offer for a payment of the kind (a person paid: those
        /// P2P may send from; a bill (Ach): those bill pay may pay from; a transfer: the bank
        /// accounts), the account the flow starts from (overrideAccount) left out.
        /// </summary>
        Models.MoveMoney.InternalAccountsResult TryGetInternalAccounts(Utilities.Enumerations.PaymentType paymentType, Jalvitor.Udb.Models.Accounts.BankAccount overrideAccount = null)
        {
            var accounts = System.Threading.Tasks.Task.Run(() => Utilities.Helpers.AppContainer.Instance.Resolve<Helpers.Api.IAccountApiHandler>().GetBankAccounts(false)).GetAwaiter().GetResult()?.Internal
                ?? System.Linq.Enumerable.Empty<Jalvitor.Udb.Models.Accounts.BankAccount>();
            return new Models.MoveMoney.InternalAccountsResult
            {
                SelectAccountViewModels = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(
                    System.Linq.Enumerable.Where(accounts, account => account.Id != overrideAccount?.Id && paymentType switch
                    {
                        Utilities.Enumerations.PaymentType.PayPerson => account.CanTransferFromP2P,
                        Utilities.Enumerations.PaymentType.Ach => account.CanPayFromBillPay,
                        _ => account.IsNormalBankAccount
                    }),
                    account => new Models.MoveMoney.BankAccountExtended(account, false)))
            };
        }

        /// <summary>
        /// The accounts a person may be paid from, each looked up on its own: a lookup that finds
        /// no account answers none.
        /// </summary>
        System.Collections.Generic.IEnumerable<System.Threading.Tasks.Task<Models.MoveMoney.PayPersonAccountResult>> TryGetInternalPayPersonAccounts(Utilities.Enumerations.PaymentType paymentType)
            => System.Linq.Enumerable.Select(TryGetInternalAccounts(paymentType).SelectAccountViewModels,
                account => System.Threading.Tasks.Task.FromResult(new Models.MoveMoney.PayPersonAccountResult { SelectAccountViewModel = account }));
    }
}
