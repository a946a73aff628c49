using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.LegalDocuments;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The legal documents a co-branded sign-up must accept (opened by its name's route with the kind of documents,
    /// <c>PendingLegalDocumentType</c>); the agreements it lists are the ones <c>IResourceManager.SetLatestAgreements</c> kept.
    /// No page holds it yet: its route's navigation fails and is recorded.
    /// </summary>
    public sealed class LegalDocumentsViewModel : BaseViewModel, IQueryAttributable
    {
        public PendingLegalDocumentType PendingLegalDocumentType { get; private set; }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(nameof(PendingLegalDocumentType), out var type) && System.Enum.TryParse<PendingLegalDocumentType>(type, out var pending))
                PendingLegalDocumentType = pending;
        }
    }

    /// <summary>
    /// An agreement shown from its address (opened by its name's route with the agreement's id, tag, type and address,
    /// whether it comes from the welcome, and the person's e-mail address). No page holds it yet.
    /// </summary>
    public sealed class AgreementWebViewModel : BaseViewModel, IQueryAttributable
    {
        public string AgreementId { get; private set; }
        public string AgreementTag { get; private set; }
        public string AgreementType { get; private set; }
        public string Data { get; private set; }
        public bool IsFromWelcome { get; private set; }
        public string EmailAddress { get; private set; }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            string Read(string key) => query.TryGetValue(key, out var value) ? System.Uri.UnescapeDataString(value ?? string.Empty) : null;
            AgreementId = Read(nameof(AgreementId));
            AgreementTag = Read(nameof(AgreementTag));
            AgreementType = Read(nameof(AgreementType));
            Data = Read(nameof(Data));
            IsFromWelcome = bool.TryParse(Read(nameof(IsFromWelcome)), out var fromWelcome) && fromWelcome;
            EmailAddress = Read(nameof(EmailAddress));
        }
    }
}
