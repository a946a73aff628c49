/*
 * Holds a document to upload for an applicant: the applicant's id, the type name and optional type
 * id, the file as Base64 text, its name and display order; every property is write-only.
 */
using System;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// Model class for uploading a document.
    /// </summary>
    public sealed class Document
    {
        #region Properties
        public Guid ApplicantPublicId { private get; set; }

        public string DocumentType { private get; set; }

        public string Base64File { private get; set; }

        public string DocumentName { private get; set; }

        public string DisplayOrder { private get; set; }

        public int? DocumentTypeId { private get; set; }
        #endregion
    }
}
