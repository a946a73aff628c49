/*
 * Typed properties over the class's item store: each getter and setter uses the property's own
 * name as its key, so renaming a property also changes the key, and values stored under the old
 * name are no longer found.
 */
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class ApplicationProperties
    {
        public ApplicationGroupData ApplicationGroupData { get => GetItem<ApplicationGroupData>(nameof(ApplicationGroupData)); set => SetItem(nameof(ApplicationGroupData), value); }
        public ApplicantMemberInfo PrimaryApplicantInfo { get => GetItem<ApplicantMemberInfo>(nameof(PrimaryApplicantInfo)); set => SetItem(nameof(PrimaryApplicantInfo), value); }
        public ApplicantMemberInfo SecondaryApplicantInfo { get => GetItem<ApplicantMemberInfo>(nameof(SecondaryApplicantInfo)); set => SetItem(nameof(SecondaryApplicantInfo), value); }
    }
}
