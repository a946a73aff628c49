using System.ComponentModel;
using Jalvitor.Udb.Models.Documents.V2;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;
using Jalvitor.Elrilia.Models.Documents.V2;

namespace Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments
{
    /// <summary>
    /// Represents a Document model entity.
    /// </summary>
    public sealed class StatementsDocumentsModel : DocumentV2, INotifyPropertyChanged
    {
        public string? DocumentTypeDisplay { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? BankNameAccountType { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? Last4DigitAccountNumber { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? Last4DigitAccountNumberPrefixHypen { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Nullable, so documents without a date can have no ticks value.
        /// </summary>
        public long? DocDateTicks { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        private string? _downloadFileName;
        public string? DownloadFileName
        {
            get => _downloadFileName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _downloadFileName = value;
                // Only this property raises notification; the other properties change silently.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This event is separate from any notification in DocumentV2; listeners attached through
        /// INotifyPropertyChanged on this type receive it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.NoInlining)]
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property name, so calls from a setter need no
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
            => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));

        /// <summary>The statements list's members: the document's date, key, kind and download addresses, the
        /// account it belongs to (its place among its kind's accounts, name and masked number), and the row's state.</summary>
        public System.DateTime? DocumentsDate { get; set; }
        public string? DocumentsKey { get; set; }
        public System.Collections.Generic.List<string>? Downloadables { get; set; }
        public int FromDateMonth { get; set; }
        public int FromDateYear { get; set; }
        public bool IsDocumentAvailableOffline { get; set; }
        public bool IsOpenEnabled { get; set; }
        public bool IsShareEnabled { get; set; }
        public bool IsSkeleton { get; set; }
        public int OrderId { get; set; }
        public string? Status { get; set; }
        public string? StatusColor { get; set; }
        public string? TextColor { get; set; }
        public string? TypeName { get; set; }
        public StatementsDocumentType ActualDocumentSubType { get; set; }
        public DocumentInfo? DocumentInfo { get; set; }
        public string? AccountName { get; set; }
        public string? MaskedAccountNumber { get; set; }

        public bool IsYearOnly { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public StatementsDocumentsAccountType AccountTypeEnum { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }

    /// <summary>
    /// A document's own details: its name, when it was made (Unix seconds) and its date, and its kind (a DocumentSubType value).
    /// </summary>
    public sealed class DocumentInfo
    {
        public string? Name { get; set; }
        public long CreateTime { get; set; }
        public System.DateTime DocumentDate { get; set; }
        public int SubType { get; set; }
    }
}
