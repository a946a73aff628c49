/*
 * Carries a selector's settings: whether several cards may be chosen at once, and the card
 * collection, an ObservableRangeCollection that can add a batch of items with one change notice.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Models
{
    public sealed class CustomSelectorDTO
    {
        private bool _isMultiSelect;
        private ObservableRangeCollection<SelectorCardObservableModel> _itemSource;

        public bool IsMultiSelect { get => _isMultiSelect; set => _isMultiSelect = value; }
        public ObservableRangeCollection<SelectorCardObservableModel> ItemSource { get => _itemSource; set => _itemSource = value; }
    }
}
