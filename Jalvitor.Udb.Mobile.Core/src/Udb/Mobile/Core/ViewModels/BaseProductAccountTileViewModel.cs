using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// A product tile of one account (a details screen's transactions or scheduled payments): its rows,
    /// or, while it has none, its footer in the state the screen sets.
    /// </summary>
    public class BaseProductAccountTileViewModel : BaseProductTileViewModel
    {
        public object Account { get; private set; }
        public ObservableRangeCollection<BaseProductTileItemObservableModel> Items { get; } = new ObservableRangeCollection<BaseProductTileItemObservableModel>();
        public string FooterText { get; set; }

        /// <summary>A tile of the account, with no rows yet.</summary>
        public static TAccountTile Initialize<TItem, TAccountTile, TTile>(object account)
            where TAccountTile : BaseProductAccountTileViewModel, TTile, new()
            where TTile : BaseProductTileViewModel
            => new TAccountTile { Account = account };

        /// <summary>
        /// A tile of the account with nothing to show: each state (error, loading, empty) has its footer
        /// command, message and setter; the tile starts in the empty state.
        /// </summary>
        public static TAccountTile Initialize<TItem, TAccountTile, TTile>(object account,
            ICommand errorStateCommand, Func<string> displayErrorStateMessage,
            ICommand loadingStateCommand, Func<string> displayLoadingStateMessage,
            Action<BaseProductTileViewModel> setErrorState, Action<BaseProductTileViewModel> setLoadingState,
            ICommand emptyStateCommand, Func<string> displayEmptyStateMessage, Action<BaseProductTileViewModel> setEmptyState)
            where TAccountTile : BaseProductAccountTileViewModel, TTile, new()
            where TTile : BaseProductTileViewModel
        {
            var tile = Initialize<TItem, TAccountTile, TTile>(account);
            setEmptyState(tile);
            tile.FooterTapCommand = emptyStateCommand;
            tile.FooterText = displayEmptyStateMessage();
            return tile;
        }

        /// <summary>The tile's rows, one for each item given, made by the function.</summary>
        public void LoadData<TService>(IEnumerable<TService> services, Func<TService, BaseProductTileItemObservableModel> toRow)
            => Items.ReplaceRange(services.Select(toRow));
    }

    /// <summary>A row of an account's product tile: the transaction or transfer it shows.</summary>
    public class BaseProductTileItemViewModel : ObservableObject
    {
    }

    public sealed class BaseProductTileItemObservableModel : ObservableObject
    {
        public object Service { get; set; }
    }
}
