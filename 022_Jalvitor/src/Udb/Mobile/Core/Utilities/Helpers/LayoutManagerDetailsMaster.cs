using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Inherits ObservableObject, so a property that raises change notification can update widget
    /// bindings.
    /// </summary>
    public sealed class LayoutManagerDetailsMaster : ObservableObject, ILayoutManagerDetailsMaster
    {
        private ObservableCollection<ILayoutManagerDetailsItemSupport> _controls;
        private ILayoutManagerDetailsMasterSupport _layoutManagerSupport;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ICommandManager _commandManager;
        private readonly IAppContainer _appContainer;
        public ObservableCollection<ILayoutManagerDetailsItemSupport> Controls
        {
            set { }
        }
        public LayoutManagerDetailsMaster(
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILocalStorageManager localStorageManager,
            ICommandManager commandManager,
            IAppContainer appContainer)
        {
            this._localStorageKeyHandler = localStorageKeyHandler;
            this._localStorageManager = localStorageManager;
            this._commandManager = commandManager;
            this._appContainer = appContainer;
        }
        public void Initialize<TVM>(TVM vm, Dictionary<string, object> parameters)
            where TVM : ILayoutManagerDetailsMasterSupport { }
        public void SendParamsToAllControls(Dictionary<string, object> parameters) { }
        /// <summary>
        /// Every control's ReceiveParameters task is started before any of them is awaited, so the
        /// controls receive parameters concurrently rather than one after another.
        /// </summary>
        private async Task SendParamsToAllControls_Async()
        {
            var listOfTasks = new List<Task>();
            // Precondition: _controls must be assigned before this runs. An empty collection gives
            // Task.WhenAll an empty list, which completes at once.
            foreach (var item in _controls)
            {
                listOfTasks.Add(item.ReceiveParameters(parameters: null));
            }
            // Completes only when every control has finished. If one or more tasks fault, awaiting
            // rethrows the first exception; the others stay on the returned task's aggregate.
            await Task.WhenAll(listOfTasks);
        }
        /// <summary>
        /// Takes a List rather than the ObservableCollection.
        /// </summary>
        private void AddPositionProperties(List<ILayoutManagerDetailsItemSupport> list) { }
    }
}
