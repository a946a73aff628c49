using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using System.Runtime.CompilerServices;
using Jalvitor.Extensions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Base for dashboard tiles holding a typed data model, its cache key and lifespan, a
    /// placeholder, and loading, disabled and visibility flags.
    /// </summary>
    public class BaseTileViewModel<T> : ObservableObject, IControlPlugin<object>
    {
        private INightlyMaintenanceService _nightlyMaintenanceService;
        private bool _isLoading;
        private bool _isChildLoading;
        private bool _shouldBeDisabled;
        private bool _displayTile;
        private bool _isCacheDataExpired;
        private T _dataModel;
        private IPlaceholderDataModel _placeholder;
        private string _dataModelCacheKey;
        private System.Windows.Input.ICommand _refreshCommand;
        /// <summary>
        /// Null means no lifespan has been set for the cached model.
        /// </summary>
        private TimeSpan? _cachedModelLifeSpan;

        public INightlyMaintenanceService NightlyMaintenanceService { set { _nightlyMaintenanceService = value; } }

        public T DataModel { get => _dataModel; set { _dataModel = value; } }
        public IPlaceholderDataModel Placeholder { get => _placeholder; set { _placeholder = value; } }
        /// <summary>
        /// Only the four flags below raise property-change notifications; the other setters store
        /// silently, so bindings to them will not update.
        /// </summary>
        public bool IsChildLoading { set { SetProperty<bool>(ref _isChildLoading, value); } }
        public bool IsLoading { get => _isLoading; set { SetProperty<bool>(ref _isLoading, value); } }
        public bool ShouldBeDisabled { get => _shouldBeDisabled; set { SetProperty<bool>(ref _shouldBeDisabled, value); } }
        public bool DisplayTile { get => _displayTile; set { SetProperty<bool>(ref _displayTile, value); } }
        public string DataModelCacheKey { get => _dataModelCacheKey; set { _dataModelCacheKey = value; } }
        /// <summary>The cache key set, as the tiles read it back.</summary>
        protected string DataModelCacheKeyValue => _dataModelCacheKey;
        public System.Windows.Input.ICommand RefreshCommand { get => _refreshCommand; set { _refreshCommand = value; } }
        public TimeSpan? CachedModelLifeSpan { set { _cachedModelLifeSpan = value; } }
        public bool IsCacheDataModelExpired { set { _isCacheDataExpired = value; } }
        bool _updateOnExpiredCacheDataModel;

        /// <summary>
        /// Stored but not read by any code in this class.
        /// </summary>
        public bool UpdateOnExpiredCacheDataModel { set { _updateOnExpiredCacheDataModel = value; } }

        #region - Constructors -

        public BaseTileViewModel()
        {
        }

        /// <summary>
        /// Routes through the property setter; a null service is stored without a check.
        /// </summary>
        public BaseTileViewModel(INightlyMaintenanceService nightlyMaintenanceService)
        {
            NightlyMaintenanceService = nightlyMaintenanceService;
        }

        #endregion

        #region - Methods -

        /// <summary>
        /// Empty hook; subclasses put their loading logic here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Init()
        {
        }

        /// <summary>
        /// A tile shown on a page loads its data as the page appears.
        /// </summary>
        public void OnAppearing() => Init();

        #endregion

        #region - IControlPlugin -

        // The block members the layout manager reads: the tile's own members where it has them,
        // plain values for the rest.
        object IControlPlugin<object>.Model { get => DataModel; set => DataModel = (T)value; }
        object IDataModel<object>.Model { set => DataModel = (T)value; }
        public DateTime LastRefreshTimeEnd { get; set; }
        public DateTime LastRefreshTimeStart { get; set; }
        public ModelState ModelState { get; set; }
        public ModelStatus ModelStatus { get; set; }
        public int RefreshWaitTime { get; set; }
        bool IControlPlugin<object>.Visible { get => DisplayTile; set => DisplayTile = value; }
        public bool ShowIfDataIsAvailable { get; set; }
        bool IControlPlugin<object>.ShowProgressOnLoad { get => IsLoading; set => IsLoading = value; }
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>();
        public string CoreName { get; set; }
        public string Identifier { get; set; }
        string IControlPlugin<object>.KeyForLocalStorage => _dataModelCacheKey;

        Task IControlPlugin<object>.LoadData()
        {
            Init();
            return LoadAsync();
        }

        Task IControlPlugin<object>.LoadData(bool forceRefreshData, string itemId, CancellationToken cancellationToken)
        {
            Init();
            return LoadAsync(cancellationToken);
        }

        /// <summary>
        /// The tile's own load, run after Init when the layout loads its blocks; tiles that read
        /// their data in a task override it.
        /// </summary>
        public virtual Task LoadAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;

        /// <summary>
        /// The model cached under the tile's cache key, when one is set and an entry is kept.
        /// </summary>
        async Task IControlPlugin<object>.LocalLoadData(CancellationToken cancellationToken)
        {
            if (_dataModelCacheKey == null)
                return;
            var cached = await Utilities.Helpers.AppContainer.Instance.Resolve<ICacheService>().GetAsync<T>(_dataModelCacheKey, cancellationToken);
            if (cached != null)
                DataModel = cached;
        }

        #endregion

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") => OnPropertyChanged(propertyName);

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = "") => OnPropertyChanged(propertyName);

        protected void RaisePropertyChanged<TProperty>(System.Linq.Expressions.Expression<Func<TProperty>> property)
            => OnPropertyChanged(((System.Linq.Expressions.MemberExpression)property.Body).Member.Name);

        /// <summary>
        /// The command already made when there is one, else a new one running execute while canExecute allows.
        /// </summary>
        protected System.Windows.Input.ICommand CreateCommand(Func<System.Threading.Tasks.Task> execute, System.Windows.Input.ICommand command, Func<bool> canExecute)
            => command ?? new Xamarin.Forms.Command(async () => await execute(), canExecute);

        /// <summary>
        /// Empty hook; tiles that have commands make them here.
        /// </summary>
        public virtual void InitializeCommands()
        {
        }
    }
}
