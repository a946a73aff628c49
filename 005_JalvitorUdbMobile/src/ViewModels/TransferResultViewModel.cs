using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The result screen a verification or transfer opens with its title, bank and account.
    /// </summary>
    public sealed class TransferResultViewModel : Core.ViewModels.BaseViewModel, IQueryAttributable
    {
        private string _bankName;
        private string _bankAccount;

        public string BankName { get => _bankName; set => SetProperty(ref _bankName, value); }
        public string BankAccount { get => _bankAccount; set => SetProperty(ref _bankAccount, value); }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(nameof(Title), out var title)) Title = title;
            if (query.TryGetValue(nameof(BankName), out var bankName)) BankName = bankName;
            if (query.TryGetValue(nameof(BankAccount), out var bankAccount)) BankAccount = bankAccount;
        }
    }
}
