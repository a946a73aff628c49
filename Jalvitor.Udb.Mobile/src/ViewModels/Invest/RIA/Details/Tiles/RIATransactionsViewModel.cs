using Xamarin.Forms.Internals;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.RIA;
using System.Collections.Generic;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.States;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    [Preserve(AllMembers = true)]
    public sealed class RIATransactionsViewModel : BaseViewModel, ILayoutManagerDetailsItemSupport
    {
        #region Attributes

        private readonly ILayoutManagerDetailsItem _layoutManagerDetailItem;
        private readonly ITextLocalization _automationLocalization;
        private readonly ITextLocalization _textLocalization;

        private BaseProductTileViewModel _context;
        private bool _isDownloading;
        private ListItemPositionEnum _position;
        private bool _isUpdating;

        #endregion

        #region Layout details item interfaces properties

        /// <summary>
        /// Gets the layout manager details item instance.
        /// </summary>
        /// <value>The layout manager details item.</value>
        public ILayoutManagerDetailsItem LayoutManagerDetailsItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _layoutManagerDetailItem;
        }

        /// <summary>
        /// Sets the position of the list item.
        /// </summary>
        /// <value>The position.</value>
        public ListItemPositionEnum Position
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => LayoutManagerDetailsItem.Position = value;
        }

        /// <summary>
        /// Sets if the item is updating.
        /// </summary>
        /// <value><c>true</c> if this instance is updating; otherwise, <c>false</c>.</value>
        public bool IsUpdating
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => LayoutManagerDetailsItem.IsUpdating = value;
        }

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>The context.</value>
        public object Context
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => LayoutManagerDetailsItem.Context = value;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Only stored here. ReceiveParameters fills it from the layout item's own parameters, not
        /// from the dictionary passed in.
        /// </summary>
        public bool IsDownloading
        {
            get => _isDownloading;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _isDownloading = value;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the RIATransactionsViewModel class.
        /// </summary>
        /// <param name="layoutManagerDetailItem">Layout manager details item.</param>
        /// <param name="resourceManager">Resource manager instance.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RIATransactionsViewModel(ILayoutManagerDetailsItem layoutManagerDetailItem, IResourceManager resourceManager)
        {
            _layoutManagerDetailItem = layoutManagerDetailItem;
            // Both localizations use the same key for the configurator lookup and the
            // GetLocalisation call; one serves automation ids and the other the home screen texts.
            _automationLocalization = resourceManager.GetTextLocalizationConfigurator(AutomationState.Key).GetLocalisation(AutomationState.Key);
            _textLocalization = resourceManager.GetTextLocalizationConfigurator(RIAHomeState.Key).GetLocalisation(RIAHomeState.Key);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the parameters send on the page navigation.
        /// </summary>
        /// <param name="parameters">Parameters.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReceiveParameters(Dictionary<string, object> parameters)
        {
            // Save is downloading flag
            IsDownloading = LayoutManagerDetailsItem.GetParameterValue<bool>(LayoutManagerParameters.IsDownloading);

        }

        #endregion
    }
}
