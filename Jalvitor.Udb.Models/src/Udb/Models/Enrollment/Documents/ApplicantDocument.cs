/*
 * Models applicant documents for enrollment. ApplicantDocument describes a document requested from
 * or uploaded by an applicant. BaseDocument and its subclass Document carry an upload as a Base64
 * string with its name, MIME type and ECM metadata, and Base64Attribute is one of the validation
 * checks on that string. ECMDocumentMetadata maps to JSON keys that are upper case and contain
 * spaces.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Enrollment.Documents
{
    public sealed partial class ApplicantDocument
    {
        #region Properties
        public Guid PublicId { get; set; }

        public int DocumentTypeId { get; set; }

        public string DocumentType { get; set; }

        public DateTime? DateRequested { get; set; }

        public DateTime? UploadedDate { get; set; }

        public string DocumentStatus { get; set; }

        public Guid ApplicantPublicId { get; set; }

        public string ApplicantName { get; set; }

        public string ApplicantTitle { get; set; }

        public Guid? DocumentId { get; set; }

        public bool? IsUploadedSynergy { get; set; }

        public string VestingTypeDescription { get; set; }

        public bool IsApplicant { get; set; }

        public string DisplayOrder { get; set; }
        #endregion
    }

    public sealed class Base64Attribute : ValidationAttribute
    {
        /// <summary>
        /// A missing value passes (Required checks presence); any other value must be valid Base64.
        /// </summary>
        public override bool IsValid(object value)
        {
            // Any value that is not a string passes here too, not only null or empty text.
            if (value is not string text || text.Length == 0)
                return true;

            // The buffer is as long as the text, and Base64 yields at most three bytes per four
            // characters (100 characters decode to at most 75 bytes), so the buffer never runs
            // short and false means the text is not valid Base64.
            return Convert.TryFromBase64String(text, new byte[text.Length], out _);
        }
    }

    public class BaseDocument
    {
        #region Properties
        /// <summary>
        /// Both attributes apply to Base64File, so a value must pass the Base64 check and the
        /// MaxFileSize(50) check to validate.
        /// </summary>
        [Base64]

        [MaxFileSize(50)]
        public string Base64File { get; set; }

        /// <summary>
        /// The allowed types are given as one comma-separated list of six extensions, image formats
        /// plus PDF.
        /// </summary>
        [FileType("jpg,jpeg,png,gif,bmp,pdf")]
        public string DocumentName { get; set; }

        public string MimeType { get; set; }

        public ECMDocumentMetadata ECMDocumentMetadata { get; set; }

        #endregion
    }


    public sealed class Document : BaseDocument
    {
        #region Properties
        public Guid ApplicantPublicId { get; set; }

        public string DocumentType { get; set; }

        /// <summary>
        /// The caller's id of the document, paired with the stored id after an upload.
        /// </summary>
        public string DocId { get; set; }
        #endregion
    }


    public sealed class ECMDocumentMetadata
    {
        #region Properties
        string _dateFormatted;
        /// <summary>
        /// JsonRequired makes Newtonsoft throw when this key is absent from the JSON being read, so
        /// all six marked keys must be present.
        /// </summary>
        [JsonProperty("APPLICATION ID")]
        [JsonRequired]
        public Guid ApplicationId { get; set; }

        [JsonProperty("APPLICANT ID")]
        [JsonRequired]
        public Guid ApplicantId { get; set; }

        [JsonProperty("FIRST NAME")]
        [JsonRequired]
        public string FirstName { get; set; }

        [JsonProperty("LAST NAME")]
        [JsonRequired]
        public string LastName { get; set; }

        [JsonProperty("MIME TYPE")]
        [JsonRequired]
        public string MimeType { get; set; }

        [JsonProperty("DOCUMENT TYPE")]
        [JsonRequired]
        public string DocumentType { get; set; }

        [JsonProperty("ACCOUNT NUMBER")]
        public string AccountNumber { get; set; }

        [JsonProperty("CIF")]
        public string CIF { get; set; }

        /// <summary>
        /// Held as a string, so this model enforces no date format on it.
        /// </summary>
        [JsonProperty("CREATED DATE")]
        public string CreatedDate { get; set; }
        [JsonProperty("VERSION")]
        public string Version { get; set; }

        [JsonProperty("ORGANIZATION TYPE")]
        public string OrganizationType { get; set; }

        [JsonProperty("ORGANIZATION ID")]
        public string OrganizationId { get; set; }
        #endregion
    }
}
