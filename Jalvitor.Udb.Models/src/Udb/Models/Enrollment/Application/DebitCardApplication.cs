using System;
using System.Collections.Generic;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;

namespace Jalvitor.Udb.Models.Enrollment.Application
{
    /// <summary>An application as the debit card order reads it: its applicants, their orders and its products.</summary>
    public sealed class EnrollApplication
    {
        public Guid? Id { get; set; }
        public string CustomerID { get; set; }
        public List<ApplicantOrder> ApplicantOrders { get; set; } = new List<ApplicantOrder>();
        public List<ApplicationApplicant> Applicants { get; set; } = new List<ApplicationApplicant>();
        public List<DetailProduct> DetailProducts { get; set; } = new List<DetailProduct>();
    }

    public sealed class ApplicationApplicant
    {
        public Guid? Id { get; set; }
        public ApplicationPerson Person { get; set; }
    }

    public sealed class ApplicationPerson
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address { get; set; }
        public string TaxID { get; set; }

        /// <summary>The person's first and last name, as a card carries it.</summary>
        public string ToNameString() => string.Join(" ", new[] { FirstName, LastName }).Trim();
    }

    /// <summary>The account part of an application and the problems its check found.</summary>
    public sealed class AccountApplication
    {
        public List<DetailProduct> DetailProducts { get; set; } = new List<DetailProduct>();
        public string Vesting { get; set; }
        public AccountApplicationResult result { get; set; } = new AccountApplicationResult();
    }

    public sealed class AccountApplicationResult
    {
        public ApplicationMessages messages { get; set; } = new ApplicationMessages();
    }

    public sealed class ApplicationMessages
    {
        public List<string> problems { get; set; } = new List<string>();
    }

    /// <summary>A product's details: its account.</summary>
    public sealed class ProductDetails
    {
        public AccountBase account { get; set; }
    }

    public class AccountBase
    {
        /// <summary>The kinds of product code a looked-up product carries.</summary>
        public enum ProductCodeTypes
        {
            Account,
            DebitCard01,
            DebitCard02,
            ProductConversion
        }
    }

    /// <summary>An account with the debit cards requested on it.</summary>
    public sealed class AccountBaseWithDebitCardRequests : AccountBase
    {
        public List<I_DebitCardRequest> debitCardRequests { get; set; } = new List<I_DebitCardRequest>();
    }

    public interface I_DebitCardRequest
    {
        string ShippingAddress { get; set; }
        string PrimarySSN { get; set; }
        string CardHolderName { get; set; }
        string AdditionalCards { get; set; }
        bool OverdraftOptIn { get; set; }
    }

    public sealed class DebitCardRequest : I_DebitCardRequest
    {
        public string ShippingAddress { get; set; }
        public string PrimarySSN { get; set; }
        public string CardHolderName { get; set; }
        public string AdditionalCards { get; set; }
        public bool OverdraftOptIn { get; set; }
    }

    /// <summary>Whose a product is: the primary applicant's or a joint one.</summary>
    public sealed class OwnershipType
    {
        public enum OwnershipTypes
        {
            Primary,
            Joint
        }

        public OwnershipType(OwnershipTypes type) => Type = type;

        public OwnershipTypes Type { get; }
    }

    /// <summary>The debit card order a product carries.</summary>
    public sealed class DebitCardOrderData
    {
        public DebitCardOrderData(global::Jalvitor.Udb.Models.Enrollment.Product.DebitCardOrderType orderType) => OrderType = orderType;

        public global::Jalvitor.Udb.Models.Enrollment.Product.DebitCardOrderType OrderType { get; }
    }

    /// <summary>A product the enroll service finds for an application and a product type.</summary>
    public sealed class LookupProduct
    {
        public string ProductCode { get; set; }
        public string ProductTypeCode { get; set; }
        public Guid? ApplicantId { get; set; }
        public object AccountDetail { get; set; }
        public AccountBase.ProductCodeTypes ProductCodeType { get; set; }
    }
}
