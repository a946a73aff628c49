using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Receives the command manager, local cache helper and storage key handler through the
    /// constructor. The field for the item support object is the only one that is not readonly.
    /// </summary>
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
        /// <summary>
        /// The constraint limits the view model to types that implement
        /// ILayoutManagerDetailsItemSupport.
        /// </summary>
        public void Initialize<TVM>(TVM vm) where TVM : ILayoutManagerDetailsItemSupport { }
    }
}
