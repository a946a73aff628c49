using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The borrowing page's accounts tile: the user's loans and credit cards, each a row of a tab, and how the
    /// tile shows them (subtitle, the rows' margin, the amounts' collection, its focus).
    /// </summary>
    public sealed class BorrowingUberTileViewModel : BaseViewModel
    {
        private List<BorrowingAccountTileViewModel> _borrowingAccountTileViewModelList = new List<BorrowingAccountTileViewModel>();

        public bool IsShowSubtitle { get; set; }
        public int ListMarginTileView { get; set; }
        public bool IsShowAmmountCollection { get; set; }
        public bool IsFocused { get; set; }
        public bool IsUnfocused { get; set; }

        public List<BorrowingAccountTileViewModel> BorrowingAccountTileViewModelList
        {
            get => _borrowingAccountTileViewModelList;
            set => SetProperty(ref _borrowingAccountTileViewModelList, value);
        }
    }

    /// <summary>
    /// A borrowing account's row: the account, the tab it is shown on (a loan's, or a credit card's), its name
    /// and balance.
    /// </summary>
    public sealed class BorrowingAccountTileViewModel : BaseViewModel
    {
        public BorrowingAccountTileViewModel(BorrowAccount account, BorrowingTabOption tabOption)
        {
            Account = account;
            TabOption = tabOption;
        }

        public BorrowAccount Account { get; }
        public BorrowingTabOption TabOption { get; }
        public string Name => string.IsNullOrEmpty(Account?.Nickname) ? Account?.Name : Account.Nickname;
        public decimal? Balance => Account?.BorrowAccountDetails?.CurrentBalance;
    }
}
