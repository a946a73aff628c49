using Jalvitor.Elrilia.Models.EnrollmentLegacy;
namespace Jalvitor.Udb.Client.Services.Implementation
{
    using Jalvitor.Udb.Client.Services.Base;
    using IBaseClient;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Jalvitor.Udb.Models.Enrollment.EnrollVestingType;
    using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Represents a Rest client that connects to a service to retrieve available information.
    /// </summary>
    public sealed class EnrollConsumerLegacyService : EnrollLegacyServiceBase, IEnrollConsumerLegacyService
    {
        public EnrollConsumerLegacyService(IEnrollLegacyManagerService enrollLegacyManagerService) : base(enrollLegacyManagerService)
        {
        }

        /// <summary>
        /// The base address
        /// </summary>
        private const string BaseAuth = "api/";

        /// <summary>
        /// Gets the consumer legacy configuration info
        /// </summary>
        /// <param name="consumerLegacyRequest">consumer legacy requests</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Consumer Info, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<ConsumerLegacyResponse> GetConsumerLegacyConfigInfo(ConsumerLegacyRequest consumerLegacyRequest, CancellationToken cancellationToken)
        {
            // This is a read that is sent as a POST so the request object can travel in the body.
            // It inherits from EnrollLegacyServiceBase, so it goes to the legacy service rather
            // than the enrollment one.
            return await this.PostAsync<ConsumerLegacyResponse>(BaseAuth + ConsumerApi.GetConsumerConfigInfo, consumerLegacyRequest).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the cd config by brand
        /// </summary>
        /// <param name="brandId">Brand ID</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Cd Legacy User Details, if successful, otherwise exception is thrown.
        /// </returns>
        public async Task<CDLegacyUserDetails> GetCDConfigByBrand(string brandId, CancellationToken cancellationToken)
        {
            // brandId is appended without encoding or a null check. A null brandId yields a path
            // that ends in "/", and there is no space after the "+" before brandId.
            return await this.GetAsync<CDLegacyUserDetails>(BaseAuth + ConsumerApi.CDConfigByBrand + "/" +brandId).ConfigureAwait(false);
        }
    

        /// <summary>
        /// Creates the consumer legacy application.
        /// </summary>
        public async Task<ConsumerLegacyResponse> CreateApplication(ConsumerLegacyRequest consumerLegacyRequest, CancellationToken cancellationToken)
        {
            return await this.PostAsync<ConsumerLegacyResponse>(BaseAuth + ConsumerApi.CreateApplication, consumerLegacyRequest).ConfigureAwait(false);
        }

        public Task<CDLegacyUserDetails> GetCDLegacyUserDetails(string brandId, CancellationToken cancellationToken)
        {
            return GetCDConfigByBrand(brandId, cancellationToken);
        }

        /// <summary>
        /// Gets the legacy customer accounts (vesting types) the organization's branch offers for the application type.
        /// </summary>
        public Task<JalvitorResult<IEnumerable<VestingType>>> GetLegacyCustomerAccounts(int organizationId, string branchName, string applicationTypeName, CancellationToken cancellationToken)
        {
            return this.GetAsync<JalvitorResult<IEnumerable<VestingType>>>(BaseAuth + "LegacyCustomerAccounts/" + organizationId + "/" + Uri.EscapeDataString(branchName ?? string.Empty) + "/" + Uri.EscapeDataString(applicationTypeName ?? string.Empty), cancellationToken);
        }
    }
}
