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
        /// <summary>
        /// The loaded model (or raw API response) that the layout manager for details hands the
        /// page: both are its data model.
        /// </summary>
        object Model { set => DataModel = value; }
        object ApiResponse { set => DataModel = value; }
    }
}
