/*
 * Builds the aggregation card headlessly with three accounts, then reads its named labels to check
 * the netted balance and the list of account types.
 */
using System;
using System.Collections.ObjectModel;
using Jalvitor.Tests.Mobile;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The aggregation card nets the linked balances (loans count against them) and names the
    /// deposit and CD types it holds.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AccountAggregationCardTests : HeadlessDeviceTests
    {
        [Fact]
        public void Card_nets_loans_against_the_other_balances()
        {
            var card = new AccountAggregationCard
            {
                AccountAggregationItems = new ObservableCollection<AccountAggregation>
                {
                    new AccountAggregation { AccountType = "Checking", Balance = 100m },
                    new AccountAggregation { AccountType = "Loans", Balance = 250m },
                    new AccountAggregation { AccountType = "CDs", Balance = 50m },
                },
            };

            // 100 + 50 − 250 = −100: loans are subtracted, and the negative total shows its sign
            // before the dollar sign.
            Assert.Equal("-$100.00", card.FindByName<Label>("BalanceLabel").Text);
            // Loans are left out of the type list, and the other types are joined with " + " in
            // the order they were given.
            Assert.Equal("Checking + CDs", card.FindByName<Label>("AccountsTypeLabel").Text);
        }
    }
}
