/*
 * Sets up the view-model for a trending tile and a small state holder for a toast message. The
 * tile's constructor only stores the services it is given. When Init is called, the tile copies
 * the held component's headline and subheadline into TitleModel and SubTitleModel, and it shows
 * itself only when a component is present. The toast view-model keeps its message and success flag
 * behind properties and does no work when initialised.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Tiles;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore;
using Xamarin.Forms;
using System.Collections.Generic;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Cache;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    public sealed partial class TrendingTileViewModel : BaseTileViewModel<SiteCoreBaseComponentOutputDataModel>, ILayoutManagerSupport
    {
        /// <summary>
        /// Held as object, so the Headline value is stored with whatever type it has; it stays null
        /// until InitializeTile runs or when no component is held.
        /// </summary>
        object _titleModel;
        readonly IResourceManager _resourceManager;
        object _subTitleModel;
        readonly IDialogService _dialogService;
        LargeMarketingBillboardBGType _largeMarketingBillboardBGType;
        readonly ICacheService _cacheService;
        readonly IErrorService _errorService;
        readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        List<SitecoreFields> _blogSitecoreFieldsOutputList;
        int nullitems = 0;
        ICommand _showMoreCommand;
        readonly ILayoutManager _layoutManager;
        readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        readonly ILocalCacheHelper _localCacheHelper;
        readonly IXamarinEssentialsService _xamarinEssentialsService;
        readonly IProfileServiceApiHandler _profileServiceApiHandler;
        readonly IVerticalsHelpers _verticalsHelpers;
        readonly ILoadingService _loadingService;
        readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;
        ICommand _shareCommand;
        /// <summary>
        /// Setter-only: callers can assign the command, but this class exposes no getter for it.
        /// </summary>
        public ICommand ShowMoreCommand { set { _showMoreCommand = value; } }
        public ICommand ShareCommand { set { _shareCommand = value; } }
        public List<SitecoreFields> BlogSitecoreFieldsOutputList { set { _blogSitecoreFieldsOutputList = value; } }
        public object TitleModel { get => _titleModel; set { _titleModel = value; } }
        public object SubTitleModel { get => _subTitleModel; set { _subTitleModel = value; } }
        /// <summary>
        /// Read and written straight through the backing field, with no change notification raised
        /// in this class.
        /// </summary>
        public LargeMarketingBillboardBGType LargeMarketingBillboardBGType { get => _largeMarketingBillboardBGType; set { _largeMarketingBillboardBGType = value; } }
        /// <summary>
        /// Read-only access to the layout manager passed to the constructor; it cannot be replaced
        /// after construction.
        /// </summary>
        public ILayoutManager LayoutManager => _layoutManager;
        /// <summary>
        /// Only assigns each dependency to its field, with no checks, so a null service is stored
        /// as given.
        /// </summary>
        public TrendingTileViewModel(ILayoutManager layoutManager,
            IInteractionStudioApiHandler interactionStudioApiHandler,
            ICacheService cacheService,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IErrorService errorService,
            ILocalCacheHelper localCacheHelper,
            IResourceManager resourceManager,
            IDialogService dialogService,
            IXamarinEssentialsService xamarinEssentialsService,
            IVerticalsHelpers verticalsHelpers,
            IProfileServiceApiHandler profileServiceApiHandler,
            ILoadingService loadingService,
            IJalvitorInteractionHelper jalvitorInteractionHelper)
        {
            _layoutManager = layoutManager;
            _cacheService = cacheService;
            _errorService = errorService;
            _localCacheHelper = localCacheHelper;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _verticalsHelpers = verticalsHelpers;
            _profileServiceApiHandler = profileServiceApiHandler;
            _loadingService = loadingService;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
        }

        /// <summary>
        /// Sealed here so no subclass can change the start-up path; every tile setup goes through
        /// InitializeTile.
        /// </summary>
        public sealed override void Init()
        {
            InitializeTile();
        }

        /// <summary>
        /// Shows the component's headline and subheadline; the tile is shown once a component is held.
        /// </summary>
        void InitializeTile()
        {
            // The null-conditional reads let a missing DataModel or a DataModel whose Model is
            // null both yield null title and subtitle instead of throwing.
            var component = DataModel?.Model;
            TitleModel = component?.Headline;
            SubTitleModel = component?.Subheadline;
            // Only a null component hides the tile. A component with empty or null texts still
            // sets DisplayTile to true, so the tile is shown with blank headings.
            DisplayTile = component != null;
        }
    }
    /// <summary>
    /// Holds a toast's text and state. Message and IsSuccessful can be read back, while ADAMessage,
    /// FocusedView and HasMoreOneLine are write-only from outside.
    /// </summary>
    public sealed class JalvitorToastViewModel : BaseViewModel
    {
        #region Fields
        string _message;
        bool _isSuccessful;
        string _aDAMessage;
        View _focusedView;
        bool _hasMoreOneLine;
        /// <summary>
        /// Stored at construction and not used by any member in this class.
        /// </summary>
        readonly IStringFormatHelper _stringFormatHelper;
        #endregion
        #region Properties
        public string Message { get => _message; set { _message = value; } }
        public bool IsSuccessful { get => _isSuccessful; set { _isSuccessful = value; } }
        public string ADAMessage { set { _aDAMessage = value; } }
        public View FocusedView { set { _focusedView = value; } }
        public bool HasMoreOneLine { set { _hasMoreOneLine = value; } }
        #endregion
        #region Constructor
        public JalvitorToastViewModel(IStringFormatHelper stringFormatHelper)
        {
            _stringFormatHelper = stringFormatHelper;
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// Sealed and empty, so any arguments passed on initialisation are ignored and all state
        /// arrives through the property setters.
        /// </summary>
        public sealed override void OnInitialize(params object[] args)
        {
        }
        #endregion
    }
}
