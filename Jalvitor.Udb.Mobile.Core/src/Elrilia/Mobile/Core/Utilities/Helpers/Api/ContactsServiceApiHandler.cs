/*
 * Passes contact requests to the IXDEZO contacts service, handing on the caller's cancellation
 * token unchanged. The firm-representatives call comes back as a delegate, so that fetch runs only
 * when it is invoked. Organization info and the welcome screen set come back as the service's task
 * directly, without going through the inherited ExceptionHandler.
 */
namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.Api
{
    #region

    using Jalvitor.Udb.Mobile.Core.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Client.Services.IXDEZO;

    #endregion

    /// <summary>
    /// Handler for contacts from the IXDEZO client services; it keeps a contacts service and an
    /// analytics service, both readonly.
    /// </summary>
    public sealed class ContactsServiceApiHandler : BaseHelper, IContactsServiceApiHandler
    {
        private readonly IContactsService _contactsService;

        private readonly IAnalyticService _analyticService;

        public ContactsServiceApiHandler(IErrorService errorService, IContactsService contactsService, IAnalyticService analyticService)
            : base(errorService)
        {
            _contactsService = contactsService;
            _analyticService = analyticService;
        }

        /// <summary>
        /// The user's firm representatives, read when the returned call runs.
        /// </summary>
        public System.Func<System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.FirmRepresentative>>> GetUserContactFirms(System.Threading.CancellationToken cancellationToken)
            => () => _contactsService.GetUserContactFirms(cancellationToken);

        /// <summary>
        /// Returns the service's task as it is, so any exception from the service reaches the
        /// caller when it awaits the task and is not handled here.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Jalvitor.Udb.Models.IXDEZO.OrganizationContactInfo>> GetLibertyAccountOrganizationInfo(System.Threading.CancellationToken cancellationToken)
            => _contactsService.GetLibertyAccountOrganizationInfo(cancellationToken);

        /// <summary>
        /// Like the organization call, this passes straight through, so both the list contents and
        /// any failure come from the contacts service.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Jalvitor.Udb.Models.IXDEZO.WelcomeScreenSetResponse>> GetWelcomeScreenSet(System.Threading.CancellationToken cancellationToken)
            => _contactsService.GetWelcomeScreenSet(cancellationToken);
    }
}
