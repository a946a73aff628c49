using System;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A list shown over the whole screen for the user to pick one item: its title, its items, what
    /// to run as it closes, and whether a pick closes it.
    /// </summary>
    public sealed class FullScreenList
    {
        public FullScreenList(string title, ObservableRangeCollection<FullScreenListItem> items, Action RemoveUnusedStuff = null, bool goBackOnSelection = true)
        {
            Title = title;
            Items = items;
            this.RemoveUnusedStuff = RemoveUnusedStuff;
            GoBackOnSelection = goBackOnSelection;
        }

        public string Title { get; }
        public ObservableRangeCollection<FullScreenListItem> Items { get; }
        public Action RemoveUnusedStuff { get; }
        public bool GoBackOnSelection { get; }
    }
}
