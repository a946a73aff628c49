using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// The archive's documents of an application as the back end lists them (the disclosures' review):
    /// the application, the documents' version, the privacy policy's identifier and the cash sweep
    /// agreement's date.
    /// </summary>
    public sealed partial class AllECMDisclosuresResponseDataModel
    {
        public Guid ApplicationId { get; set; }
        public string DocumentVersion { get; set; }
        public string UniqueIdentifierPrivacyPolicy { get; set; }
        public DateTime? CashSweepAgreementDate { get; set; }
        public IEnumerable<ECMDisclosure> ECMDocumentsList { get; set; }
    }
}
