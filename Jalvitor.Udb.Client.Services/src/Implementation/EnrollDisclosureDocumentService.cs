namespace Jalvitor.Udb.Client.Services.Implementation
{
    using Jalvitor.Udb.Client.Services.Base;
    using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
    using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
    using IBaseClient;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// EnrollDisclosureDocumentService
    /// </summary>
    public sealed partial class EnrollDisclosureDocumentService : EnrollServiceBase, IEnrollDisclosureDocumentService
    {
        public EnrollDisclosureDocumentService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// The disclosure base address
        /// </summary>
        private const string BaseAuth = "api/Disclosure/";

        /// <summary>
        /// Get Disclosures for Application
        /// </summary>
        /// <param name="applicationId">applicationId</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Disclosures of the application.
        /// </returns>
        public async Task<IEnumerable<DetailDisclosure>> GetDisclosuresForApplication(Guid applicationId, CancellationToken cancellationToken)
        {
            // Each route here is built as "api/Disclosure/" followed by the action name and then
            // "/id". The cancellation token is not forwarded by any method in this class.
            return await this.GetAsync<IEnumerable<DetailDisclosure>>(BaseAuth + DisclosureApi.GetDisclosuresForApplication + "/" + applicationId.ToString()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the individual disclosure
        /// </summary>
        /// <param name="organizationId">organizationid.</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Disclosure of the organization.
        /// </returns>
        public async Task<DetailDisclosure> GetDisclosure(int organizationId, CancellationToken cancellationToken)
        {
            // The int formats with the current culture, but for plain integers that gives the same
            // digits, for example 42 becomes "42".
            return await this.GetAsync<DetailDisclosure>(BaseAuth + DisclosureApi.GetDisclosureAtlas + "/" + organizationId.ToString()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the disclosures of an organization
        /// </summary>
        /// <param name="organizationId">organizationid.</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Disclosures of the organization.
        /// </returns>
        public async Task<IEnumerable<DetailDisclosure>> GetDisclosuresForOrganization(int organizationId, CancellationToken cancellationToken)
        {
            return await this.GetAsync<IEnumerable<DetailDisclosure>>(BaseAuth + DisclosureApi.GetDisclosuresForOrganization + "/" + organizationId.ToString()).ConfigureAwait(false);
        }

        /// <summary>
        /// Sets the individual disclosure
        /// </summary>
        /// <param name="disclosure">Disclosure.</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Saved disclosure.
        /// </returns>
        public async Task<Disclosure> SetDisclosure(Disclosure disclosure, CancellationToken cancellationToken)
        {
            // The route constant is named for disclosure information while the method is named
            // SetDisclosure. The posted disclosure comes back deserialized as the saved
            // Disclosure.
            return await this.PostAsync<Disclosure>(BaseAuth + DisclosureApi.DisclosureAtlasInformation, disclosure).ConfigureAwait(false);
        }

        /// <summary>
        /// Sets the disclosures for an application
        /// </summary>
        /// <param name="applicationId">applicationid.</param>
        /// <param name="disclosures">disclosures.</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Result of the operation.
        /// </returns>
        public async Task<JalvitorResult> SetDisclosuresForApplication(Guid applicationId, IEnumerable<DetailDisclosure> disclosures, CancellationToken cancellationToken)
        {
            // This is the untyped PostAsync overload, so the response is the base class's
            // JalvitorResult, not the posted disclosures.
            return await this.PostAsync(BaseAuth + DisclosureApi.SetDisclosuresForApplication + "/" + applicationId.ToString(), disclosures).ConfigureAwait(false);
        }

        /// <summary>
        /// Assigns the disclosures for an application
        /// </summary>
        /// <param name="applicationid">application id.</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Assigned disclosures.
        /// </returns>
        public async Task<IEnumerable<DetailDisclosure>> AssignDisclosuresForApplication(Guid applicationid, CancellationToken cancellationToken)
        {
            // This POST sends no body. The application id in the path is all the server is given,
            // and the assigned disclosures are read from the response.
            return await this.PostAsync<IEnumerable<DetailDisclosure>>(BaseAuth + DisclosureApi.AssignDisclosuresForApplication + "/" + applicationid.ToString()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the ECM documents for the application
        /// </summary>
        /// <param name="applicationId">applicationid.</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// ECM documents of the application.
        /// </returns>
        public async Task<IEnumerable<ECMDisclosure>> GetECMDocumentsForApplication(Guid applicationId, CancellationToken cancellationToken)
        {
            // The route constant is GetDocumentForApplication, which is singular, while the result
            // is a collection of ECM disclosures.
            return await this.GetAsync<IEnumerable<ECMDisclosure>>(BaseAuth + DisclosureApi.GetDocumentForApplication + "/" + applicationId.ToString()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the account opening document
        /// </summary>
        /// <param name="disclosureId">disclosure id.</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Account opening document.
        /// </returns>
        public async Task<DisclosureDocument> GetAccountOpeningDocument(Guid disclosureId, CancellationToken cancellationToken)
        {
            // This takes a disclosure id, whereas GetDisclosureDocument below takes a document id.
            // Both return a DisclosureDocument, so the id must match the method.
            return await this.GetAsync<DisclosureDocument>(BaseAuth + DisclosureApi.GetAccountOpeningDocument + "/" + disclosureId.ToString()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the disclosure document
        /// </summary>
        /// <param name="documentId">document id</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Disclosure document.
        /// </returns>
        public async Task<DisclosureDocument> GetDisclosureDocument(Guid documentId, CancellationToken cancellationToken)
        {
            // This differs from GetAccountOpeningDocument only in its route constant and in the
            // kind of id it expects.
            return await this.GetAsync<DisclosureDocument>(BaseAuth + DisclosureApi.GetDisclosureDocument + "/" + documentId.ToString()).ConfigureAwait(false);
        }
    

        public Task<DisclosureDocument> GetECMDisclosureDocument(Guid documentId, CancellationToken cancellationToken)
        {
            return GetDisclosureDocument(documentId, cancellationToken);
        }

        public Task<IEnumerable<ECMDisclosure>> GetECMDisclosures(Guid applicationId, CancellationToken cancellationToken)
        {
            return GetECMDocumentsForApplication(applicationId, cancellationToken);
        }

        public Task<DisclosureDocument> GetEcmDisclosureDocumentByDisclosure(Guid disclosureId, CancellationToken cancellationToken)
        {
            return GetDisclosureDocument(disclosureId, cancellationToken);
        }

        public Task<JalvitorResult> SaveApplicantDisclosures(Guid applicationId, IEnumerable<DetailDisclosure> disclosures, CancellationToken cancellationToken)
        {
            return SetDisclosuresForApplication(applicationId, disclosures, cancellationToken);
        }
    

        public Task<IEnumerable<DetailDisclosure>> GetDetailDisclosures(int organizationId, CancellationToken cancellationToken)
        {
            return GetDisclosuresForOrganization(organizationId, cancellationToken);
        }

        /// <summary>
        /// The organization's one electronic agreement: its individual disclosure.
        /// </summary>
        public Task<DetailDisclosure> GetElectronicAgreement(int organizationId, CancellationToken cancellationToken)
        {
            return GetDisclosure(organizationId, cancellationToken);
        }

        public async Task<IEnumerable<DetailDisclosure>> GetDisclosures(CancellationToken cancellationToken)
        {
            return await this.GetAsync<IEnumerable<DetailDisclosure>>(BaseAuth + "GetDisclosures").ConfigureAwait(false);
        }

        public async Task<IEnumerable<DetailDisclosure>> GetTradingDisclosures(Guid applicationId, CancellationToken cancellationToken)
        {
            return await this.GetAsync<IEnumerable<DetailDisclosure>>(BaseAuth + "GetTradingDisclosures/" + applicationId.ToString()).ConfigureAwait(false);
        }

        public async Task<IEnumerable<DetailDisclosure>> GetConsumerDepositDisclosures(Guid applicationId, CancellationToken cancellationToken)
        {
            return await this.GetAsync<IEnumerable<DetailDisclosure>>(BaseAuth + "GetConsumerDepositDisclosures/" + applicationId.ToString()).ConfigureAwait(false);
        }
    }
}
