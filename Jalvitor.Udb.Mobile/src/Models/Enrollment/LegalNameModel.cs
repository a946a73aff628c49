using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// Legal name entry for the review screen; the suffix is picked from a list.
    /// </summary>
    public sealed class LegalNameModel
    {
        public string LegalFirstName { get; set; }
        public string LegalInitialName { get; set; }
        public string LegalLastName { get; set; }
        /// <summary>
        /// Picker of object, so the suffix value is not typed here.
        /// </summary>
        public ItemPicker<object> LegalNameSuffix { get; set; }
        public ReviewInfoType ReviewType { get; set; }

        /// <summary>The names under the names the legal name edit screen reads and sets, and the suffix as text.</summary>
        public string FirstName { get => LegalFirstName; set => LegalFirstName = value; }
        public string MiddleName { get => LegalInitialName; set => LegalInitialName = value; }
        public string LastName { get => LegalLastName; set => LegalLastName = value; }
        public string NameSuffix { get; set; }
    }
}
