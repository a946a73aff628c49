using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.Organization
{
    /// <summary>
    /// The partner organization as its promo code gives it: its id under the name the promo code
    /// screen reads, the code's expiry, the product types it allows, the code's details and the
    /// products offered through it.
    /// </summary>
    public sealed partial class Organization
    {
        public int Id { get => OrganizationId; set => OrganizationId = value; }
        public DateTime? PromoCodeExpireDate { get; set; }
        public List<string> AllowedProductTypes { get; set; } = new List<string>();
        public PromoCodeDetails PromoCodeDetails { get; set; }
        public List<OrganizationProduct> Products { get; set; } = new List<OrganizationProduct>();
    }

    /// <summary>A promo code's details: the organization it belongs to.</summary>
    public sealed class PromoCodeDetails
    {
        public string Code { get; set; }
        public int OrganizationId { get; set; }
    }

    /// <summary>A product offered through an organization, and the last day it may be applied for.</summary>
    public sealed class OrganizationProduct
    {
        public string Name { get; set; }
        public DateTime EligibilityEnd { get; set; }
    }

    /// <summary>An organization's title: its own name, its enterprise's and its FHLB's.</summary>
    public sealed class OrganizationTitle
    {
        public string Name { get; set; }
        public string EnterpriseName { get; set; }
        public string FhlbName { get; set; }
    }

    /// <summary>An organization service's answer: whether it succeeded, its result, or its errors.</summary>
    public sealed class OrganizationResult<T>
    {
        public bool IsSuccess { get; set; }
        public T Result { get; set; }
        public List<OrganizationError> Errors { get; set; } = new List<OrganizationError>();
        public string ErrMsg { get; set; }
    }

    /// <summary>One error of an organization service's answer.</summary>
    public sealed class OrganizationError
    {
        public string Message { get; set; }
    }
}
