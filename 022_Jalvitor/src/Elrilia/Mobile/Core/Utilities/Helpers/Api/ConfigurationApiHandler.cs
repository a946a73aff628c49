namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.Api
{
    #region

    using Jalvitor.Elrilia.Client.Services;
    using Jalvitor.Elrilia.Mobile.Core.Exceptions;
    using Jalvitor.Udb.Mobile.Core.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

    #endregion

    /// <summary>
    /// Handler that gives the app its server-side configuration; it is sealed and derives from
    /// BaseHelper, and it keeps only an analytics service and a configuration service.
    /// </summary>
    public sealed class ConfigurationApiHandler : BaseHelper, IConfigurationApiHandler
    {
        #region Members

        private readonly IAnalyticService _analyticService;

        private readonly IElriliaConfigurationService _elriliaConfigurationService;

        public ConfigurationApiHandler(IErrorService errorService, IAnalyticService analyticService, IElriliaConfigurationService elriliaConfigurationService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _elriliaConfigurationService = elriliaConfigurationService;
        }

        #endregion
    }
}
