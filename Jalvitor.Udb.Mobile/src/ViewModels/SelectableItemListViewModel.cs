using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The list a form picks one of its items from (the limit form's reasons): the items handed in
    /// its query; the item tapped is the selection and the list closes.
    /// </summary>
    public sealed class SelectableItemListViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private ObservableCollection<FullScreenListItem> _items;

        public SelectableItemListViewModel(INavigationService navigationService) => _navigationService = navigationService;

        public ObservableCollection<FullScreenListItem> Items { get => _items; set => SetProperty(ref _items, value); }

        public ObservableCollection<FullScreenListItem> SelectedFullScreenListItems { get; } = new ObservableCollection<FullScreenListItem>();

        public ICommand SelectCommand { get; private set; }

        public override void InitializeCommands()
        {
            SelectCommand = new Command<FullScreenListItem>(async item =>
            {
                item.IsSelected = true;
                SelectedFullScreenListItems.Add(item);
                await _navigationService.PopAsync();
            });
        }

        /// <summary>
        /// The items handed on; the empty query the shell applies as it shows the pushed page keeps them.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(NavigationParameterConstants.Items, out var items))
                Items = items.ToObject<ObservableCollection<FullScreenListItem>>();
        }
    }
}
