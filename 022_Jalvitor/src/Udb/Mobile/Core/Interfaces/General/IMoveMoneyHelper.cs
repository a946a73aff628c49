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

    }
}
