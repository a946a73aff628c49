using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// A sheet of bank accounts to pick one from: shown, it lists the accounts by name and ends when
    /// one is tapped (its place, name and account as the choice); the sheet then hides.
    /// </summary>
    public sealed class BankAccountBottomSheet : ContentView
    {
        private readonly StackLayout _rows = new StackLayout { Spacing = 0 };
        private List<BankAccount> _bankAccountsList;
        private TaskCompletionSource<bool> _picked;

        public BankAccountBottomSheet()
        {
            Content = new ScrollView { Content = _rows };
            SelectedAccount = new AccountChoice();
        }

        public List<BankAccount> BankAccountsList
        {
            get => _bankAccountsList;
            set => _bankAccountsList = value;
        }

        public AccountChoice SelectedAccount { get; private set; }

        public string SelectedText { get; private set; }

        /// <summary>Shows the accounts and waits until one is picked.</summary>
        public Task ShowBottomSheet()
        {
            _picked = new TaskCompletionSource<bool>();
            _rows.Children.Clear();
            var accounts = _bankAccountsList ?? new List<BankAccount>();
            for (var index = 0; index < accounts.Count; index++)
            {
                var account = accounts[index];
                var choice = new AccountChoice { Index = index, Label = account.DisplayText, BankAccount = account };
                var row = new Label { Text = choice.Label, AutomationId = "BankAccountSheetRow" + index, Padding = new Thickness(16, 12) };
                row.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Pick(choice)) });
                _rows.Children.Add(row);
            }
            IsVisible = true;
            return _picked.Task;
        }

        private void Pick(AccountChoice choice)
        {
            SelectedAccount = choice;
            SelectedText = choice.Label;
            IsVisible = false;
            _picked?.TrySetResult(true);
        }
    }
}
