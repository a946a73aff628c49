/*
 * Coordinates a details screen's item controls and its flat list of layout items.
 * GetLayoutItemsCustom selects layout items by category and type, and
 * SendParamsToAllControls_Async walks the Controls collection, calling ReceiveParameters on each
 * control. Controls stays null until a caller assigns it.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class LayoutManagerDetailsMaster : ObservableObject, ILayoutManagerDetailsMaster
    {
        /// <summary>
        /// Backing field for Controls; the async send walks it directly, so it must be assigned
        /// first.
        /// </summary>
        private ObservableCollection<ILayoutManagerDetailsItemSupport> _controls;
        private ILayoutManagerDetailsMasterSupport _layoutManagerSupport;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ICommandManager _commandManager;
        private readonly IAppContainer _appContainer;
        /// <summary>
        /// The setter only stores the reference and raises no property-change event, so bindings
        /// miss a swapped collection; adds and removes inside it still notify through
        /// ObservableCollection.
        /// </summary>
        public ObservableCollection<ILayoutManagerDetailsItemSupport> Controls
        {
            get => _controls;
            set { _controls = value; }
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

        /// <summary>The items of the screen's layout.</summary>
        public List<Models.LayoutManagerItem> LayoutItems { get; } = new List<Models.LayoutManagerItem>();

        /// <summary>
        /// Returns a new list, empty when nothing matches; category uses exact, case-sensitive
        /// equality. With items (A, Row), (A, Header) and (B, Row), asking for "A" and Row gives
        /// one item.
        /// </summary>
        public List<Models.LayoutManagerItem> GetLayoutItemsCustom(string category, Enumerations.ListItemTypesEnum type)
            => LayoutItems.FindAll(item => item.Category == category && item.Type == type);
        /// <summary>
        /// Every control receives the parameters in turn; the controls' handlers run on by themselves (they are async void).
        /// </summary>
        private async Task SendParamsToAllControls_Async()
        {
            var listOfTasks = new List<Task>();
            // A null Controls throws here, and changing the collection during the loop throws
            // InvalidOperationException.
            foreach (var item in _controls)
            {
                // Each control gets null rather than an empty dictionary, so ReceiveParameters
                // must accept a null argument.
                item.ReceiveParameters(parameters: null);
            }
            // The handlers give back no task to wait for, so the list stays empty and this completes at once.
            await Task.WhenAll(listOfTasks);
        }
        private void AddPositionProperties(List<ILayoutManagerDetailsItemSupport> list) { }
    }
}
