using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Login.Core.Enums;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments
{
    /// <summary>
    /// Statement Document type Model
    /// </summary>
    public sealed class StatementsDocumentTypeModel : ObservableObject
    {
        private bool _isSelected;

        /// <summary>
        /// The document type cannot change after construction; only selection can toggle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StatementsDocumentTypeModel(StatementsDocumentType documentType, bool isSelected = false)
        {
            this.DocumentType = documentType;
            this.IsSelected = isSelected;
        }

        public StatementsDocumentTypeModel()
        {
        }

        // The statements list names a type by its enum name.
        public string Name { get => this.DocumentType.ToString(); set => this.DocumentType = (StatementsDocumentType)System.Enum.Parse(typeof(StatementsDocumentType), value); }
        public StatementsDocumentType DocumentType { get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        public bool IsSelected { get => this._isSelected; [MethodImpl(MethodImplOptions.NoInlining)] set => SetProperty(ref this._isSelected, value); }

        // The statements filter screen names the type's choice, its name and its text so.
        [JsonIgnore] public bool IsDocumentTypeChecked { get => IsSelected; set => IsSelected = value; }
        [JsonIgnore] public string DocumentTypeName => Name;
        [JsonIgnore] public string DocumentTypeDisplayName => DocumentType.GetDescription();
    }
}
