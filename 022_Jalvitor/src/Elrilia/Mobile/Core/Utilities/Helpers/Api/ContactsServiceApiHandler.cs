namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.Api
{
    #region

    using Jalvitor.Elrilia.Client.Services.IXDEZO;
    using Jalvitor.Elrilia.Mobile.Core.Exceptions;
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
    }
}
