/*
 * A single entry on a details screen that holds its display state (position, updating and
 * downloading flags, visibility), a free context object, a string-keyed parameter bag and a
 * subtitle. Values go into Parameters directly and come back typed through GetParameterValue,
 * while SubTitle changes only through UpdateSubTitle.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class LayoutManagerDetailsItem : Interfaces.Helpers.ILayoutManagerDetailsItem
    {
        private readonly ICommandManager _commandManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private ILayoutManagerDetailsItemSupport _layoutManagerDetailsItemSupport;
        public LayoutManagerDetailsItem(ICommandManager commandManager, ILocalCacheHelper localCacheHelper, ILocalStorageKeyHandler localStorageKeyHandler)
        {
            this._commandManager = commandManager;
            this._localCacheHelper = localCacheHelper;
            this._localStorageKeyHandler = localStorageKeyHandler;
        }
        public void Initialize<TVM>(TVM vm) where TVM : ILayoutManagerDetailsItemSupport { }

        public Enumerations.ListItemPositionEnum Position { get; set; }

        public bool IsUpdating { get; set; }

        public bool IsDownloading { get; set; }

        /// <summary>
        /// Starts true, so a new item shows until something hides it.
        /// </summary>
        public bool IsVisible { get; set; } = true;

        public object Context { get; set; }

        /// <summary>
        /// The dictionary itself cannot be replaced, only filled; keys compare case-sensitively
        /// with the default string comparer.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, object> Parameters { get; } = new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>The line shown under the item's title.</summary>
        public string SubTitle { get; private set; }

        /// <summary>
        /// Gives default when the key is missing, holds null or holds another type: a stored int 5
        /// reads as 5 for int but as null for string.
        /// </summary>
        public T GetParameterValue<T>(string key)
            => Parameters.TryGetValue(key, out var value) && value is T typed ? typed : default;

        /// <summary>
        /// The subtitle is set before returning, and the task is already complete.
        /// </summary>
        public System.Threading.Tasks.Task UpdateSubTitle(string subTitle)
        {
            SubTitle = subTitle;
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
