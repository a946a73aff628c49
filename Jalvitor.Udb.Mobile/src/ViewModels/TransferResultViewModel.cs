using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The result screen a verification or transfer opens with its title, bank and account; its
    /// close goes back.
    /// </summary>
    public sealed class TransferResultViewModel : Core.ViewModels.BaseViewModel, IQueryAttributable
    {
        private string _bankName;
        private string _bankAccount;

        public TransferResultViewModel(INavigationService navigationService)
        {
            CloseCommand = new Command(async () => await navigationService.GoBackAsync());
        }

        public string BankName { get => _bankName; set => SetProperty(ref _bankName, value); }
        public string BankAccount { get => _bankAccount; set => SetProperty(ref _bankAccount, value); }
        public ICommand CloseCommand { get; }

        /// <summary>
        /// The values as the navigation hands them: texts as they are, a value given none as JSON's null.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(nameof(Title), out var title)) Title = Text(title);
            if (query.TryGetValue(nameof(BankName), out var bankName)) BankName = Text(bankName);
            if (query.TryGetValue(nameof(BankAccount), out var bankAccount)) BankAccount = Text(bankAccount);
        }

        private static string Text(string value) => value == "null" ? null : value;
    }
}
