/*
 * Sends an enrollment lead to the lead service for registration. GetRegisterLeadAsync does this
 * directly, and PostEnrollLeadRegister returns a delegate that calls it later. The lead object is
 * both the input and the response type.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Enrollment.EnrollLead;
using Jalvitor.Udb.Models.Resources;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class EnrollLeadRegisterApiHandler : IEnrollLeadRegisterApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IEnrollLeadService _enrollLeadService;
        private readonly IErrorService _errorService;
        /// <summary>
        /// The dependencies are stored without null checks, so a null lead service only shows up as
        /// an exception at the first Register call.
        /// </summary>
        public EnrollLeadRegisterApiHandler(IAnalyticService analyticService, IEnrollLeadService service, IErrorService errorService)
        {
            _analyticService = analyticService;
            _enrollLeadService = service;
            _errorService = errorService;
        }

        public async Task<EnrollLeadResponse> GetRegisterLeadAsync(EnrollLeadResponse lead, CancellationToken cancellationToken)
        {
            var data = new ResourceRequest<EnrollLeadResponse>()
            {
                Data = lead
            };

            // This is awaited without ConfigureAwait(false), so the continuation resumes on the
            // captured synchronization context if there is one.
            return await _enrollLeadService.Register(data.Data, cancellationToken);
        }

        /// <summary>
        /// The token defaults to none. The delegate captures the lead and the token, and each
        /// invocation runs a new registration.
        /// </summary>
        public Func<Task<EnrollLeadResponse>> PostEnrollLeadRegister(EnrollLeadResponse lead, CancellationToken cancellationToken = default) => () => GetRegisterLeadAsync(lead, cancellationToken);
    }
}
