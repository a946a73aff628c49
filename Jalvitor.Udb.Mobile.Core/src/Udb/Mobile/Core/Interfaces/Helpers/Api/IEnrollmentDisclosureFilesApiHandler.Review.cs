using System;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public partial interface IEnrollmentDisclosureFilesApiHandler
    {
        /// <summary>Deletes the disclosure documents made for the application (its SSN changed); true when deleted.</summary>
        Task<bool> EnrollmentDisclosureFilesDeleteAsync(Guid applicationId)
            => Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IEnrollDisclosureDocumentService>().DeleteECMDocuments(applicationId, CancellationToken.None);
    }
}
