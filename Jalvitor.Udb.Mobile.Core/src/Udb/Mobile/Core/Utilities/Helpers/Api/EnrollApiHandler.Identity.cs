using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The identity step's calls (VerifyIdentityViewModel): the customer's profile, and the ID
    /// documents and selfie sent as the applicant's documents.
    /// </summary>
    public sealed partial class EnrollApiHandler
    {
        private static IUdbProfileService ProfileService => AppContainer.Instance.Resolve<IUdbProfileService>();

        /// <summary>The signed-in customer's profile (the session carries the token).</summary>
        public Task<UdbUser> GetNewUdbProfileUserAdminViewAsync(string accessToken) => ProfileService.GetUdbUser();

        /// <summary>
        /// The customer's profile is read again after a step: it holds when the back end still gives
        /// this customer.
        /// </summary>
        public async Task<JalvitorResult> UpdateWorkflowUserAdminViewAsync(UdbUser user)
        {
            var current = await ProfileService.GetUdbUser();
            return current != null && current.Id == user?.Id
                ? new JalvitorResult { Success = true }
                : new JalvitorResult { ErrorMessage = nameof(UpdateWorkflowUserAdminViewAsync) };
        }

        /// <summary>Sends each document (its content and type) as one of the applicant's documents.</summary>
        public Task<JalvitorResult<List<System.Tuple<string, string>>>> SendMultipleDocumentAddIdentityAsync(UdbUser user, List<MultipleDocument> documents, string accessToken)
            => MultipleDocumentUpload(documents.Select(d => new Document
            {
                DocId = d.Type,
                DocumentType = d.Type,
                DocumentName = d.Type + ".jpg",
                MimeType = "image/jpeg",
                Base64File = d.Name
            }).ToList(), CancellationToken.None)();

        /// <summary>Sends the uploaded documents, keyed by document type.</summary>
        public async Task<JalvitorResult> AddWorkflowIdDocumentAsync(Dictionary<string, string> documents)
        {
            try
            {
                var result = await SendMultipleDocumentAddIdentityAsync(null, documents.Select(d => new MultipleDocument { Name = d.Value, Type = d.Key }).ToList(), null);
                return new JalvitorResult { Success = result.Success, ErrorMessage = result.ErrorMessage };
            }
            catch (System.Exception e)
            {
                // A refused upload gives its message, as the step shows it.
                return new JalvitorResult { ErrorMessage = e.Message };
            }
        }

        /// <summary>Sends the captured front, back and selfie.</summary>
        public Task<JalvitorResult> AddWorkflowIdVerificationDocumentsAsync(string front, string back, string selfie)
            => AddWorkflowIdDocumentAsync(new Dictionary<string, string>
            {
                { Jalvitor.Udb.Mobile.Core.Constants.IDDocumentTypes.Front, front },
                { Jalvitor.Udb.Mobile.Core.Constants.IDDocumentTypes.Back, back },
                { Jalvitor.Udb.Mobile.Core.Constants.IDDocumentTypes.Selfie, selfie }
            });
    }
}
