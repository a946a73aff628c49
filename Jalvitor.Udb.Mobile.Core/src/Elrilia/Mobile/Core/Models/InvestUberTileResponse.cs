/*
 * Carries the results the invest tile loads: the account response, past performance and
 * organization settings, plus the ApiFails flag from IApiExtendedResponse.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
    public sealed partial class InvestUberTileResponse : IApiExtendedResponse
    {      
        public InvestAccountResponse InvestmentAccountResponse { get; set; }
        public PastPerformanceResponse PastPerformanceResponses { get; set; }
        public List<GetOrganizationResponse> OrganizationSettings { get; set; }
        /// <summary>
        /// Set on its own; it is not worked out from which responses are null.
        /// </summary>
        public bool ApiFails { get; set; }
    }
}
