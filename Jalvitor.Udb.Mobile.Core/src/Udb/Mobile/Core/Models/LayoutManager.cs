/*
 * Pairs an observable collection of control plugins with the data model they present, typed by
 * TData and TControls. Assigning a new collection or model raises PropertyChanged, while adding
 * items raises the collection's own events.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Collections.ObjectModel;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
    using Xamarin.CommunityToolkit.ObjectModel;

    public sealed class LayoutManager<TData, TControls> : ObservableObject
    {
        private ObservableCollection<TControls> _controlPlugins;
        private IDataModel<TData> _dataModel;

        public ObservableCollection<TControls> ControlPlugins
        {
            get => _controlPlugins;
            set => SetProperty(ref _controlPlugins, value);
        }

        public IDataModel<TData> DataModel
        {
            get => _dataModel;
            set => SetProperty(ref _dataModel, value);
        }
    }
}
