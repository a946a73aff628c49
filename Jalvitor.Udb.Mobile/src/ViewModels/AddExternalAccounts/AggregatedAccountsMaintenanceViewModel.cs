using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts
{
    /// <summary>
    /// The notice that a chosen bank is under maintenance: the bank's name and logo as the bank
    /// search hands them on. No file holds its page.
    /// </summary>
    public sealed class AggregatedAccountsMaintenanceViewModel : BaseViewModel, IQueryAttributable
    {
        public string BankName { get; private set; }

        public string BankImageUrl { get; private set; }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            BankName = query.TryGetValue(Constants.BankName, out var name) ? name : null;
            BankImageUrl = query.TryGetValue(Constants.BankImageUrl, out var image) ? image : null;
            OnPropertyChanged(nameof(BankName));
            OnPropertyChanged(nameof(BankImageUrl));
        }
    }
}
