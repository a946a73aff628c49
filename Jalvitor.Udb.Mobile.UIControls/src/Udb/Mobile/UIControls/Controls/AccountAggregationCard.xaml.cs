/*
 * Shows a net balance and an account-type label computed from a collection of account
 * aggregations. All public properties are write-only and push their values straight into named
 * child elements. AccountAggregationItems and the static change callback both run the same
 * calculation, which replaces the label and balance texts each time a collection arrives.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountAggregationCard : Grid
    {
        public AccountAggregationCard()
        {
            InitializeComponent();
        }

        public ObservableCollection<AccountAggregation> AccountAggregationItems
        {
            set
            {
                SetAccountAggregationDetails(value);
            }
        }

        public string BankIconAutomationId
        {
            set
            {
                BaseImage.AutomationId = value;
            }
        }

        public string BalanceAutomationId
        {
            set
            {
                BalanceLabel.AutomationId = value;
            }
        }

        public string ChevronIconAutomationId
        {
            set
            {
                chevronImage.AutomationId = value;
            }
        }

        public string AccountsTypeAutomationId
        {
            set
            {
                AccountsTypeLabel.AutomationId = value;
            }
        }

        public System.Windows.Input.ICommand CardCommand
        {
            set
            {
                CardGesture.Command = value;
            }
        }

        /// <summary>
        /// Bindable-property change callback shape: it casts the owner back to the card and
        /// recomputes from newValue, which must be a non-null collection, since the foreach below
        /// cannot enumerate null.
        /// </summary>
        private static void OnAccountAggregationItemsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            AccountAggregationCard accountAggregationCard = (AccountAggregationCard)bindable;
            accountAggregationCard.SetAccountAggregationDetails((ObservableCollection<AccountAggregation>)newValue);
        }

        /// <summary>
        /// Example: Checking 500 and Loans 800 give 500 - 800 = -300, shown as "-$300.00" with the
        /// label "Checking". An empty collection leaves the total at 0, shows "$0.00" and sets the
        /// label text to null.
        /// </summary>
        private void SetAccountAggregationDetails(ObservableCollection<AccountAggregation> accountAggregationItemsnAux)
        {
            double finalAmount = 0;
            bool yesNegative = false;
            string accountTypeOne = null;
            string accountTypeTwo = null;

            foreach (var accountAggregation in accountAggregationItemsnAux)
            {
                if (accountAggregation.AccountType == "Loans")
                {
                    // A Loans balance is subtracted, so debt lowers the net total instead of
                    // adding to it.
                    finalAmount += Convert.ToDouble(accountAggregation.Balance) * -1;
                }
                else
                {
                    finalAmount += Convert.ToDouble(accountAggregation.Balance);
                }
            }

            // The sign is removed here and written in front of the dollar sign later. Formatting
            // the negative number directly would give "$-300.00" instead of "-$300.00".
            if (finalAmount < 0)
            {
                finalAmount *= -1;
                yesNegative = true;
            }

            if (accountAggregationItemsnAux.Where(x => x.AccountType == "Savings" || x.AccountType == "Checking").Any())
            {
                // Only the first Savings or Checking item supplies the name. With both present,
                // whichever comes first in the collection is shown.
                accountTypeOne = accountAggregationItemsnAux.Where(x => x.AccountType == "Savings" || x.AccountType == "Checking").First().AccountType;
            }

            if (accountAggregationItemsnAux.Where(x => x.AccountType == "CDs").Any())
            {
                accountTypeTwo = accountAggregationItemsnAux.Where(x => x.AccountType == "CDs").First().AccountType;
            }

            // Example: Checking and CDs give "Checking + CDs". Only CDs gives "CDs". A collection
            // with only Loans gives null.
            string accountTypeFinal = accountTypeOne != null ? accountTypeTwo != null ? $"{accountTypeOne} + {accountTypeTwo}" : accountTypeOne : accountTypeTwo;

            AccountsTypeLabel.Text = accountTypeFinal;

            if (yesNegative == true)
            {
                // "#,0.00" groups thousands and keeps two decimals, so 1234.5 becomes "1,234.50"
                // and 0.5 becomes "0.50". The separators follow the current culture.
                BalanceLabel.Text = $"-${finalAmount.ToString("#,0.00")}";
            }
            else
            {
                BalanceLabel.Text = $"${finalAmount.ToString("#,0.00")}";
            }
        }
    }
}
