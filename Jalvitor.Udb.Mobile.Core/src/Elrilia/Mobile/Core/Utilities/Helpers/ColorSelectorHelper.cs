/*
 * Declares a sealed IColorSelectorHelper implementation whose only state is the app resources
 * service supplied when it is built.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Only keeps the app resources service passed to the constructor.
    /// </summary>
    public sealed class ColorSelectorHelper : IColorSelectorHelper
    {
        /// <summary>
        /// Readonly, so it is set once, in the constructor.
        /// </summary>
        private readonly IAppResourcesService _appResourcesService;
        public ColorSelectorHelper(IAppResourcesService appResourcesService)
        {
            // Stored as given, with no null check.
            _appResourcesService = appResourcesService;
        }
    }
}
