using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The sheet of the accounts a transfer may be sent from: each account's name to choose; the
    /// chosen one is the selected option (none when the sheet is cancelled).
    /// </summary>
    public sealed class AccountsSelectionSheet
    {
        private readonly List<BankAccount> _accounts;

        public AccountsSelectionSheet(List<BankAccount> accounts)
        {
            _accounts = accounts;
        }

        public BankAccount SelectedOption { get; private set; }

        public async Task ShowAsync()
        {
            var names = _accounts.Select(account => account.DisplayText).ToArray();
            var choice = await DependencyInjection.ViewModelLocator.Resolve<IAlertService>().DisplayActionSheet(null, Utilities.Constants.Constant.Cancel, null, names);
            SelectedOption = _accounts.FirstOrDefault(account => account.DisplayText == choice);
        }
    }
}
