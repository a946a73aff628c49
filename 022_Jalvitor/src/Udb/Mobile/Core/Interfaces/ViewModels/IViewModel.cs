using Akavache;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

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
