using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels
{
    public interface IViewModel
    {
        bool IsLoading { set; }
        bool IsRefreshing { set; }
        string DataModelCacheKey { set; }
        System.Windows.Input.ICommand RefreshCommand { set; }
        object DataModel { set; }
        bool HasAppeared { get; }
        IPlaceholderDataModel Placeholder { set; }
        void OnAppearing();
        void OnDisappearing();
        void OnNavigating<TParam>(TParam parameter);
        void OnNavigatingBack<TParam>(TParam parameter);
        void Initialize();
        void InitializeCommands();
        void OnInitialize(params object[] args);
        void PopAllAsync();
    }
}
