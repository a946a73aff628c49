/*
 * Describes an enrolment document on the review screen: upload data and display flags as
 * write-only properties, a readable IsSelected flag, and a child collection of the same type. The
 * class implements INotifyPropertyChanged, but its properties are auto-properties, so setting them
 * raises no event; PropertyChanged is raised only through OnPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// Review document model.
    /// </summary>
    public sealed class ReviewDocumentModel : INotifyPropertyChanged
    {
        #region Fields
        private bool _fileVisibility;
        private bool _isEnabled;
        private string _addressDes;
        private string _documentType;
        private string _displayOrder;
        private Guid _publicId;
        private string documentName;
        private string base64File;
        private string documentStatus;
        private int? _documentTypeId;
        #endregion

        #region Event Handlers
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Methods
        /// <summary>
        /// NoInlining keeps this method a separate frame; it raises PropertyChanged with the given
        /// name and does nothing when no handler is attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OnPropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        #endregion

        #region Properties
        public string DocumentStatus { private get; set; }
        public string Base64File { private get; set; }
        public string DocumentName { private get; set; }
        public Guid ApplicantPublicId { private get; set; }
        public string AddressVerificationDescriptionLabel { private get; set; }
        public bool EnableUpload { private get; set; }
        public bool FileNameVisibility { private get; set; }
        public string DocumentType { private get; set; }
        public string DisplayOrder { private get; set; }
        public int? DocumentTypeID { private get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// Each instance starts with its own empty collection, which is never null unless a caller
        /// assigns null.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ReviewDocumentModel> DocumentResultCollectionList { get; set; } = new System.Collections.ObjectModel.ObservableCollection<ReviewDocumentModel>();
        #endregion
    }
}
