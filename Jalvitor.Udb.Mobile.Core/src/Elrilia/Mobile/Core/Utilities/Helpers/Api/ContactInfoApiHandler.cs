/*
 * Forwards the contact-details freshness check to the outdated-contact-info service, passing the
 * cancellation token through and returning its HTTP response untouched, while the error service
 * goes to BaseHelper.
 */
namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.Api
{
    #region

    using System.Net.Http;
    using Jalvitor.Udb.Mobile.Core.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Client.Services;

    #endregion

    public sealed class ContactInfoApiHandler : BaseHelper, IContactInfoApiHandler
    {
        #region Members

        private readonly IAnalyticService _analyticService;

        /// <summary>
        /// InfoIsUpdated calls this field directly, and the constructor does not check it, so a
        /// null here only surfaces as a NullReferenceException on the first call.
        /// </summary>
        private readonly IOutdatedContactInfoService _outdatedContactInfoService;

        /// <summary>
        /// base(errorService) runs before either field is assigned.
        /// </summary>
        public ContactInfoApiHandler(IErrorService errorService, IAnalyticService analyticService, IOutdatedContactInfoService outdatedContactInfoService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _outdatedContactInfoService = outdatedContactInfoService;
        }

        #endregion

        /// <summary>
        /// Asks the back end whether the user's contact details are up to date; the raw response goes to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<HttpResponseMessage> InfoIsUpdated(System.Threading.CancellationToken cancellationToken = default)
            => _outdatedContactInfoService.InfoIsUpdated(cancellationToken);
    }
}
