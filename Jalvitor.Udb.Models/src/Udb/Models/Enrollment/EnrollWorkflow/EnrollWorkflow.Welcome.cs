using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.EnrollWorkflow
{
    /// <summary>
    /// The workflow's members the enrollment's welcome step reads: its kinds of enrollment with their
    /// products, the tile's product, the rate look-up and the route back.
    /// </summary>
    public sealed partial class EnrollWorkflow
    {
        public List<EnrollType> EnrollType { get; set; } = new List<EnrollType>();
        public Guid? ApplicationId { get; set; }
        public string BackRoute { get; set; }
        public bool IsTileRpt { get; set; }
        public CDProductInfo TileRpt { get; set; }
        public RateLookup RateLookup { get; set; }
        /// <summary>The page whose popup settings the rate look-up follows.</summary>
        public string HPODRateLookupPage { get; private set; }

        public void SetHPODRateLookup(string page) => HPODRateLookupPage = page;
    }

    public sealed class EnrollType
    {
        public string EnrollTypeMode { get; set; }
        public string ApplicantType { get; set; }
        public List<EnrollProduct> Products { get; set; }
    }

    public sealed class EnrollProduct
    {
        public string ApplicantType { get; set; }
        public string ProductCode { get; set; }
    }

    public sealed class CDProductInfo
    {
        public string ProductCode { get; set; }
        public object ProductInfo { get; set; }
        public bool IsProductVisible { get; set; }
        public HintedProductInformation HintedProductInformation { get; set; }
    }

    public sealed class HintedProductInformation
    {
        public string NextHintedProduct { get; set; }
        public string NextRoute { get; set; }
    }

    public sealed class RateLookup
    {
        public RateLookupProductDetails ProductDetails { get; set; }
    }

    public sealed class RateLookupProductDetails
    {
        public CDProductInfo PrimaryProduct { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Application
{
    public sealed partial class MobileRegResponse
    {
        /// <summary>The application's details, when it was found.</summary>
        public ApplicationInformation ApplicationInformation { get; set; }
    }
}
