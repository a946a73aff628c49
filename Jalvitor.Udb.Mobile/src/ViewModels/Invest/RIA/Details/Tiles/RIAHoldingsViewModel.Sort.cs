using System;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    public sealed partial class RIAHoldingsViewModel
    {
        /// <summary>Whether the tile was expanded once (its first expand reloads the full list).</summary>
        private bool _firstloadExpanded;

        /// <summary>
        /// The sort button: the collapsed tile's holdings in the sort chosen (the filter helper's
        /// option for holdings).
        /// </summary>
        private void OnShortHoldersTileCommand()
        {
            if (IsDownloading || _context?.HoldingList is null)
                return;

            _modelAndHoldingsFilterHelper.RiaType = RiaEnum.Holdings;
            _context.FilteredHoldingList = new ObservableCollection<Holdings>(_modelAndHoldingsFilterHelper.LimitedHoldingSortedFilter(_context.HoldingList));
            HoldingListFilter = new ObservableCollection<Holdings>(_context.FilteredHoldingList);
            OnPropertyChanged(nameof(HoldingListFilter));
        }

        /// <summary>Whether the account's kind is one the tile knows (an IRA or a brokerage account).</summary>
        private bool IsValidAccountCenter()
            => _account != null && Enum.IsDefined(typeof(AccountCenterEnum), _account.AccountCenter);
    }
}
