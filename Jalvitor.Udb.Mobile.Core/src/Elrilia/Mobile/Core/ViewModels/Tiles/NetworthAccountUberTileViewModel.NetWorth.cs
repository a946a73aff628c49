using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Account = Jalvitor.Udb.Mobile.Core.Models.Plan.Account;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The net worth tile as the net worth page reads it: its account groups, the kind of accounts it
    /// filters (deposits, else categories) with the filters' items, its selection and its focus.
    /// </summary>
    public sealed partial class NetworthAccountUberTileViewModel
    {
        private bool _isFocused;

        /// <summary>The tile's account groups (none until they load).</summary>
        public IEnumerable<Account> NetworthList => Accounts ?? new ObservableCollection<Account>();

        public AccountType CategoryName { get; set; } = AccountType.Deposits;
        public AccountType Type { get; set; } = AccountType.Deposits;

        /// <summary>The filters' items (deposit accounts; categories) and those chosen.</summary>
        public List<object> DAFilterListAll { get; set; } = new List<object>();
        public List<object> DAFilterListDone { get; set; } = new List<object>();
        public List<object> CATFilterListAll { get; set; } = new List<object>();
        public List<object> CATFilterListDone { get; set; } = new List<object>();

        public bool IsSelected { get; set; }

        public bool IsFocused { get => _isFocused; set => SetProperty(ref _isFocused, value); }
        public ICommand FocusedCommand => new Command(() => IsFocused = true);
        public ICommand UnfocusedCommand => new Command(() => IsFocused = false);

        /// <summary>The tile's account groups, each with its selection.</summary>
        public IEnumerable<Account> CalculateAccountList() => NetworthList.ToList();
    }

    /// <summary>
    /// The net worth page's tile of account tiles: its subtitle (when shown), its margin and the
    /// account tiles it lists.
    /// </summary>
    public sealed class NetworthUberTileViewModel : Jalvitor.Udb.Mobile.Core.ViewModels.UberTileBaseViewModel
    {
        public bool IsShowSubtitle { get; set; }
        public string Subtitle { get; set; }
        public double ListMarginTileView { get; set; }
        public List<NetworthAccountUberTileViewModel> NetworthList { get; set; }
    }
}
