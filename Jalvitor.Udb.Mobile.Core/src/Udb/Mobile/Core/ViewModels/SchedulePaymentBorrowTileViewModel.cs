/*
 * Defines a sealed product-tile view model for scheduled transfers, built on
 * BaseProductTileViewModel and exposing a LayoutManager property as part of ILayoutManagerSupport.
 * Its constructor takes layout, resource, navigation and transfer-API services, and its private
 * method takes a list of ScheduledTransfer records.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed class SchedulePaymentBorrowTileViewModel : BaseProductTileViewModel, ILayoutManagerSupport
    {
        /// <summary>
        /// Injected services; being readonly, these references cannot be replaced after
        /// construction.
        /// </summary>
        private readonly ILayoutManager _layoutManager;
        private readonly IResourceManager _resourceManager;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly INavigationService _navigationService;

        /// <summary>
        /// A get-only auto-property, so only the constructor can assign it.
        /// </summary>
        public ILayoutManager LayoutManager { get; }

        public SchedulePaymentBorrowTileViewModel(
            ILayoutManager layoutManager,
            IResourceManager resourceManager,
            INavigationService navigationService,
            ITransferApiHandler transferApiHandler)
        {

        }

        private void DisplayScheduledTransfers(List<ScheduledTransfer> scheduledTransfers)
        {

        }
    }
}
