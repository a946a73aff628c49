/*
 * Holds the navigation service passed to its constructor as its only dependency. Constructing the
 * helper does nothing beyond storing that service.
 */
using System.Diagnostics.CodeAnalysis;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using ICacheService = Jalvitor.Udb.Mobile.Core.Interfaces.General.ICacheService;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class PlanAccountTileHelper : IPlanAccountTileHelper
    {
        /// <summary>
        /// Navigation service given by the constructor; this is the only state the class holds.
        /// </summary>
        private readonly INavigationService _navigationService;

        public PlanAccountTileHelper(INavigationService navigationService)
        {
            // Stored without a null check, so a null argument is kept as given.
            _navigationService = navigationService;
        }
    }
}
