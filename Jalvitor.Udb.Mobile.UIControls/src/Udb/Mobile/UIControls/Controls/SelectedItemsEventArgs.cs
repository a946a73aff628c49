/*
 * Event data that carries a collection of selected full-screen list items. The constructor keeps
 * the given reference, so later changes to that collection show through SelectedItems.
 */
using System;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed class SelectedItemsEventArgs : EventArgs
    {
        public readonly ObservableCollection<FullScreenListItem> SelectedItems;

        public SelectedItemsEventArgs(ObservableCollection<FullScreenListItem> lastSelectedItems)
        {
            SelectedItems = lastSelectedItems;
        }
    }
}
