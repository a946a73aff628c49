using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Texts of the alerts that a failed call shows, from the app's text resources.
    /// </summary>
    public static class HelperMessages
    {
        public static string SomethingWentWrong => TextResources.SWWSomethingWentWrong;

        /// <summary>
        /// Names the back end's address that could not be reached.
        /// </summary>
        public static string UrlNoAvailabeMessageToShow(IBrowserStackService browserStackService, IEnvironmentsService environmentsService)
            => (environmentsService as EnvironmentsService)?.BackendAddress ?? string.Empty;
    }
}
