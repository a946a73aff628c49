using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

// The members that the enrollment API handler reads on the enrollment models: the request id and
// status message of each answer, the address search fields, the vesting type's catalog fields.

namespace Jalvitor.Udb.Models.Enrollment.JalvitorResult
{
    public sealed partial class JalvitorResult
    {
        public string RequestId { get; set; }

        public JalvitorMessage JalvitorStatus { get; set; } = new JalvitorMessage();

        /// <summary>What the call answered (a flag, a list, ...).</summary>
        public object ContentResult { get; set; }
    }

    public sealed partial class JalvitorResult<T>
    {
        public string RequestId { get; set; }

        public JalvitorMessage JalvitorStatus { get; set; } = new JalvitorMessage();
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Identity
{
    public sealed partial class IdentityUserInfo
    {
        public JalvitorMessage JalvitorStatus { get; set; } = new JalvitorMessage();
    }
}

namespace Jalvitor.Udb.Models.Enrollment.PromoCode
{
    public sealed partial class AddPromoCode
    {
        public string RequestId { get; set; }

        public JalvitorMessage JalvitorStatus { get; set; } = new JalvitorMessage();
    }
}

namespace Jalvitor.Elrilia.Models.EnrollmentLegacy
{
    public sealed partial class ConsumerLegacyResponse
    {
        public string RequestId { get; set; }

        public JalvitorMessage JalvitorStatus { get; set; } = new JalvitorMessage();
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Application
{
    public sealed partial class MobileRegResponse
    {
        public string RequestId { get; set; }

        public JalvitorMessage JalvitorStatus { get; set; } = new JalvitorMessage();
    }

    public sealed partial class ProductOrder
    {
        /// <summary>
        /// Guid.Empty for an order of its own; else the order it belongs to.
        /// </summary>
        public Guid ParentProductOrderPublicID { get; set; }
    }

    public sealed partial class ApplicationStatusStateCD
    {
        public ScreeningStep StatusDisplay { get; set; }
    }

    /// <summary>
    /// The screening step an application's status shows.
    /// </summary>
    public enum ScreeningStep
    {
        Identification,
        IdentificationMapping
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Documents
{
    public sealed partial class MultipleDocument
    {
        public IEnumerable<Document> Documents { get; set; }

        public Document Document { get; set; }

        /// <summary>The document's content (base64) and its type (an identity upload's key).</summary>
        public string Name { get; set; }

        public string Type { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.EnrollVestingType
{
    public sealed partial class VestingType
    {
        public string ProductName { get; set; }
        public string CatalogName { get; set; }
        public Guid OrganizationPublicID { get; set; }
        public string OrganizationName { get; set; }
        public string BranchName { get; set; }
        public Guid BranchPublicID { get; set; }
        public string VestingTypeName { get; set; }
        public string DisplayName { get; set; }
        public string VestingMethod { get; set; }
        public string Abbreviation { get; set; }
        public Guid VestingTypePublicID { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public bool IsPromoEligible { get; set; }
    }
}

namespace Jalvitor.Elrilia.Models.Addresses
{
    public sealed partial class AddressDetails
    {
        public string StreetName { get; set; }
        public string StreetNumber { get; set; }
        public string CitymName { get; set; }
        public string StateProvinceCodeUSPS { get; set; }
        public ZipInfo ZipInfo { get; set; }
    }

    /// <summary>
    /// The zip code of an address found by the address search.
    /// </summary>
    public sealed class ZipInfo
    {
        public string Zip5 { get; set; }
        public string Zip4 { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Organization
{
    public sealed partial class Organization
    {
        public string RequestId { get; set; }

        public JalvitorMessage JalvitorStatus { get; set; } = new JalvitorMessage();
    }
}
