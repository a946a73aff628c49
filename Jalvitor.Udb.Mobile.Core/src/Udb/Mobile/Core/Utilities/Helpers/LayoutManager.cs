/*
 * Coordinates how a page view model's blocks (control plugins) and page data are loaded and shown,
 * for the view model registered through Initialize. RefreshData first tries each block's local
 * cache, then starts LoadData only for blocks still without a model, while the page data loads in
 * parallel. Afterward, block visibility is adjusted from attribute values and progress
 * placeholders are hidden, and RefreshLayout is raised. The class also keeps a thread-safe
 * key/value store for tile values, a grid collection shared by every instance, and an
 * IsInitializing flag that drives the loading spinner. Initialize must run before RefreshData,
 * because RefreshData reads the registered view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LayoutManager : ObservableObject, ILayoutManager
    {
        public Xamarin.Forms.BindableObject LayoutDataModel { get; } = new Xamarin.Forms.ContentView();

        public object BaseScreenStyle { get; private set; }

        public List<BaseViewModel> ActiveViewModels { get; set; } = new List<BaseViewModel>();

        public bool IsContentViewVisible { get; set; } = true;

        /// <summary>
        /// Never returns null: when no plugin collection has been assigned, a new empty list is
        /// returned instead.
        /// </summary>
        public IEnumerable<IControlPlugin<object>> GetControlPlugins() => (IEnumerable<IControlPlugin<object>>)_controlPlugins ?? new List<IControlPlugin<object>>();

        /// <summary>
        /// The tile view models laid out, one grid kept across the pages (the layout's cache of view
        /// models): a detail page shows again those the page before it laid out.
        /// </summary>
        public ObservableCollection<object> GridViewModels => _gridViewModels;
        /// <summary>
        /// Because the field is static, every LayoutManager instance returns this same collection.
        /// </summary>
        static readonly ObservableCollection<object> _gridViewModels = new ObservableCollection<object>();

        public void SetBaseScreenStyle(object style) => BaseScreenStyle = style;

        ObservableCollection<IControlPlugin<Object>> _controlPlugins;
        ObservableCollection<IControlPlugin<Object>> _headerControlPlugins;
        ObservableCollection<IControlPlugin<Object>> _footerControlPlugins;

        readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        readonly ILocalStorageManager _localStorageManager;
        readonly IAppContainer _serviceLocator;
        readonly ICommandManager _commandManager;
        ILayoutManagerSupport _layoutManagerSupport;

        /// <summary>
        /// The getters are private, so outside code can only assign these collections. Each
        /// assignment raises change notification, even when the same instance is assigned again.
        /// </summary>
        public ObservableCollection<IControlPlugin<Object>> ControlPlugins { private get { return _controlPlugins; } set { _controlPlugins = value; RaisePropertyChanged(nameof(ControlPlugins)); } }
        public ObservableCollection<IControlPlugin<Object>> HeaderControlPlugins { private get { return _headerControlPlugins; } set { _headerControlPlugins = value; RaisePropertyChanged(nameof(HeaderControlPlugins)); } }
        public ObservableCollection<IControlPlugin<Object>> FooterControlPlugins { private get { return _footerControlPlugins; } set { _footerControlPlugins = value; RaisePropertyChanged(nameof(FooterControlPlugins)); } }

        bool isInitializing;
        /// <summary>
        /// Set by ToggleLoadingSpinner and StartUpdatingAsync; the bound spinner follows it.
        /// </summary>
        public bool IsInitializing { private get { return isInitializing; } set { isInitializing = value; RaisePropertyChanged(nameof(IsInitializing)); } }
        TaskCompletionSource<bool> initializationTask;
        public TaskCompletionSource<bool> InitializationTask { private get { return initializationTask; } set { initializationTask = value; RaisePropertyChanged(nameof(InitializationTask)); } }

        public bool ForceRefreshData { get; private set; }

        public LayoutManager(
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILocalStorageManager localStorageManager,
            IAppContainer serviceLocator,
            ICommandManager commandManager
        )
        {
            _localStorageKeyHandler = localStorageKeyHandler;
            _localStorageManager = localStorageManager;
            _serviceLocator = serviceLocator;
            _commandManager = commandManager;
        }


        /// <summary>
        /// Stores the view model that later supplies DataModels and LoadPageData, so it must be
        /// called before RefreshData. Header and footer collections that are null are skipped
        /// rather than cleared.
        /// </summary>
        public void Initialize<TVM>(TVM vm) where TVM : ILayoutManagerSupport
        {
            _layoutManagerSupport = vm;

            // Clear Header & Footer whenever layout is updated
            _layoutManagerSupport.HeaderControlPlugins?.Clear();
            _layoutManagerSupport.FooterControlPlugins?.Clear();
        }

        /// <summary>
        /// Runs the block's LoadData again with no arguments. Then, if the block is visible and
        /// flagged ShowIfDataIsAvailable, it stays visible only when some attribute has a non-empty
        /// value. For example, three attributes that are all empty hide it, and so does having no
        /// attributes at all.
        /// </summary>
        async Task HandleVisibilityOfControlPlugin(IControlPlugin<Object> controlItem)
        {
            await controlItem.LoadData();
            if (controlItem.Visible && controlItem.ShowIfDataIsAvailable)
            {
                controlItem.Visible = controlItem.Attributes.Any(c => c.Value.IsEmpty() == false); ;
            }
        }

        /// <summary>
        /// Hides a block that is visible only as a progress placeholder; blocks without
        /// ShowProgressOnLoad keep their visibility.
        /// </summary>
        void HideControlPluginPlaceholder(IControlPlugin<Object> controlItem)
        {
            if(controlItem.Visible && controlItem.ShowProgressOnLoad)
                controlItem.Visible = false;
        }


        public void ToggleLoadingSpinner(bool isVisible) => IsInitializing = isVisible;

        /// <summary>
        /// The finally block resets the flag even when update throws; the exception still reaches
        /// the caller.
        /// </summary>
        public async Task StartUpdatingAsync(Func<Task> update)
        {
            IsInitializing = true;
            try
            {
                await update();
            }
            finally
            {
                IsInitializing = false;
            }
        }

        /// <summary>
        /// Refreshes the registered view model's DataModels and raises RefreshLayout only after the
        /// whole refresh has completed.
        /// </summary>
        public async Task RefreshData(bool forceRefreshData = false, string itemId = null)
        {
            await RefreshData<IControlPlugin<Object>, Object>(_layoutManagerSupport.DataModels, forceRefreshData, itemId);
            RefreshLayout?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler RefreshLayout;

        /// <summary>
        /// A concurrent dictionary, because tiles can read and write it from the Task.Run threads
        /// used during refresh.
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentDictionary<string, object> _tileValues = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();

        /// <summary>
        /// Returns default when the key is missing or holds another type. For example, after
        /// Set("a", 5), Get&lt;string&gt;("a") returns null and Get&lt;int&gt;("a") returns 5.
        /// </summary>
        public T Get<T>(string key) => _tileValues.TryGetValue(key, out var value) && value is T typed ? typed : default;

        public void Set<T>(string key, T value) => _tileValues[key] = value;


        /// <summary>
        /// Loads the local cache for every block first, then calls the services only for blocks the
        /// cache left without a model (a block's model is its API response); with no blocks only the page data is loaded.
        /// </summary>
        public async Task RefreshData<T, Q>(IEnumerable<T> controlPlugins, bool forceRefreshData = false, string itemId = null, CancellationToken cancellationToken = default) where T : IControlPlugin<Q>
        {
            if (controlPlugins.Any())
            {
                // Materialized once, so every later pass sees the same block instances even if the
                // source enumerable is lazy.
                var controlPluginsList = controlPlugins.ToList();
                
                // First, check all of the local caches (many times this will return without needing to access the network)
                try
                {
                    // An exception from one block ends this loop and is swallowed. Blocks after it
                    // get no local load and fall through to the network step.
                    foreach(var controlPlugin in controlPluginsList)
                    {
                        await controlPlugin.LocalLoadData(cancellationToken);
                    }
                }
                catch { }

                // Next, call LoadData for any control plugins that don't have ApiResponse data
                List<Task> tasks = new List<Task>();
                foreach(var controlPlugin in controlPluginsList)
                {
                    // If the model has already been assigned data (like the ApiResponse from the local cache above), we're done
                    if(controlPlugin.Model != null)
                        continue;

                    // Call LoadData and store the tasks in a list so that we can wait for all to finish below
                    controlPlugin.Visible = true;
                    // Visible is set before the call so the block shows while loading. The task
                    // starts at once and is awaited with the others below.
                    tasks.Add(controlPlugin.LoadData(forceRefreshData, itemId, cancellationToken));
                }
                
                // Continue BOTH in parallel
                await Task.WhenAll(
                    Task.Run(async () =>
                    {
                        // Wait for all 
                        await Task.WhenAll(tasks);
                        // Runs for every block, including those filled from the cache. The cast
                        // throws if T does not implement IControlPlugin<Object>.
                        foreach(var controlItem in controlPluginsList)
                        {
                            await HandleVisibilityOfControlPlugin((IControlPlugin<Object>)controlItem);
                        }
                    }, cancellationToken),

                    Task.Run(async () =>
                    {
                        // Page data loads at the same time as the block tasks. Placeholders are
                        // hidden once page data finishes, which can happen before the blocks do.
                        await _layoutManagerSupport.LoadPageData();
                        foreach(var controlItem in controlPluginsList)
                        {
                            HideControlPluginPlaceholder((IControlPlugin<Object>)controlItem);
                        }
                    }, cancellationToken)
                );

                foreach(var controlItem in controlPluginsList)
                {
                    if (controlItem.Model == null && controlPlugins.Any() == false)
                    {
                        ForceRefreshData = true;
                        await _localStorageManager.DeleteAsync(_localStorageKeyHandler.GetKey(controlItem.CoreName));
                    }
                }
            }
            else
            {
                // With no blocks, only the page data is loaded; nothing is done about visibility.
                await _layoutManagerSupport.LoadPageData();
            }
        }
    }
}
