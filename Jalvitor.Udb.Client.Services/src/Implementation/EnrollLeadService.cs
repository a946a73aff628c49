/*
 * Creates an enrollment lead by POSTing the given object as JSON to api/enrolllead through the
 * inherited CallTo. The reply is read back as the same EnrollLeadResponse type that was sent.
 */
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.EnrollLead;
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class EnrollLeadService : EnrollServiceBase, IEnrollLeadService
    {
        public EnrollLeadService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// This prefix is shorter than in the other services, so the only path here is
        /// api/enrolllead.
        /// </summary>
        private const string BaseAuth = "api/";
        
        public async Task<EnrollLeadResponse> CreateEnrollLeadAsync(EnrollLeadResponse data, CancellationToken cancellationToken)
        {
            var content = new ObjectContent<EnrollLeadResponse>(data, new JsonMediaTypeFormatter());

            return await CallTo<EnrollLeadResponse>($"{BaseAuth}enrolllead",
                HttpMethod.Post, content, cancellationToken);
        }
    

        /// <summary>
        /// Forwards to CreateEnrollLeadAsync, so Register and the create call reach the same
        /// endpoint.
        /// </summary>
        public Task<EnrollLeadResponse> Register(EnrollLeadResponse data, CancellationToken cancellationToken)
        {
            return CreateEnrollLeadAsync(data, cancellationToken);
        }
    }
}
