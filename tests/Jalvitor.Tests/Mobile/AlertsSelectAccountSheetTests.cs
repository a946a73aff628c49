using System.Collections.Generic;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets;
using Jalvitor.Udb.Models.Accounts;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The alerts' account sheet lists every account but the one already chosen.
    /// </summary>
    public sealed class AlertsSelectAccountSheetTests
    {
        [Fact]
        public void AccountSheet_ListsTheOtherAccounts_ByNicknameNumberEndAndBalance()
        {
            var chosen = new BankAccount { Nickname = "Checking", AccountNumber = "1111222233", IsSelected = true };
            var other = new BankAccount { Nickname = "Savings", AccountNumber = "99998765", AvailableBalance = 1234.5m };
            var sheet = new AlertsSelectAccountSheetViewModel(null);

            sheet.OnInitialize(new List<BankAccount> { chosen, other });

            var row = Assert.Single(sheet.Accounts);
            Assert.Equal("Savings", row.Title);
            Assert.Equal("... 8765", row.SubTitle);
            Assert.Equal(1234.5m.ToString("C"), row.SubTitleOne);
            Assert.Same(other, row.ObjectReference);
        }
    }
}
