using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

// The disclosures' review (ReviewDisclosuresViewModel): the document archive's (ECM) documents of an
// application by their kind's code, as the back end gives them and as the review shows and accepts them.
namespace Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument
{
    public sealed partial class DetailDisclosure
    {
        /// <summary>The archive's document of the disclosure: its kind, its PDF, its place in the order.</summary>
        public DisclosureDocument DisclosureDocument { get; set; }
        /// <summary>The date of the document's version.</summary>
        public DateTime? VersionDate { get; set; }
        public string PageTitle { get; set; }
        public string ButtonTitle { get; set; }
        public int OrderDetailId { get; set; }
        /// <summary>The identity type of the order the disclosure belongs to.</summary>
        public int OrderType { get; set; }

        /// <summary>The disclosure as an entry of the archive's list: its kind, names, version and acceptance.</summary>
        public static implicit operator ECMDisclosure(DetailDisclosure disclosure) => disclosure == null ? null : new ECMDisclosure
        {
            DocumentId = disclosure.DisclosureId,
            Name = disclosure.Name,
            DisplayName = disclosure.DisplayName,
            Version = disclosure.Version,
            Accepted = disclosure.Accepted,
            ShouldShow = true,
            ECMDocType = disclosure.DisclosureDocument?.MetaInfo?.ECMDocType
        };
    }

    public sealed partial class DisclosureDocument
    {
        public DisclosureMetaInfo MetaInfo { get; set; }
        /// <summary>The PDF, Base64-encoded.</summary>
        public string PDFBinary { get; set; }
        public int OrderDetailId { get; set; }
        public string ContentData { get; set; }
    }

    /// <summary>The archive's data of a document: its kind's code.</summary>
    public sealed class DisclosureMetaInfo
    {
        public string ECMDocType { get; set; }
    }

    public sealed partial class ECMDisclosure
    {
        /// <summary>The code of the document's kind (<see cref="ECMDocumentTypeEnum"/>).</summary>
        public string ECMDocType { get; set; }
        public DisclosureDownloadDataModel DisclosureDownloadDataModel { get; set; }

        /// <summary>The archive's documents of every kind the app knows, one each, by its kind's code.</summary>
        public static ObservableCollection<ECMDisclosure> ECMDisclosureList()
            => new ObservableCollection<ECMDisclosure>(System.Enum.GetValues(typeof(ECMDocumentTypeEnum)).Cast<ECMDocumentTypeEnum>().Select(kind => new ECMDisclosure
            {
                Name = kind.ToString(),
                DisplayName = kind.ToString(),
                ShouldShow = true,
                ECMDocType = kind.GetIdentityString(),
                DisclosureDownloadDataModel = new DisclosureDownloadDataModel { DocumentURLModel = new DocumentURLModel() }
            }));
    }

    /// <summary>Where a document is downloaded from, and its title.</summary>
    public sealed class DisclosureDownloadDataModel
    {
        public DocumentURLModel DocumentURLModel { get; set; }
    }

    public sealed class DocumentURLModel
    {
        public string URL { get; set; }
        public string OriginalTitle { get; set; }
    }

    /// <summary>
    /// A document of the archive as the back end gives it for an application: its kind, title and PDF
    /// (Base64), stamped with the brand and document version it is shown under.
    /// </summary>
    public sealed class ECMDisclosureDocumentResponse
    {
        public Guid DocumentId { get; set; }
        public string ECMDocType { get; set; }
        public string Title { get; set; }
        public string Version { get; set; }
        public string PDFBinary { get; set; }
        public string Brand { get; set; }
        public string DocumentVersion { get; set; }
    }

    /// <summary>The archive's document kinds, each with its code (its description).</summary>
    public enum ECMDocumentTypeEnum
    {
        [Description("008")]
        DisclosurePaperlessDelivery,
        [Description("012")]
        PrivacyPolicy,
        [Description("013")]
        PrivacyPolicyAgreement,
        [Description("014")]
        PersonalDepositAccountAgreement,
        [Description("015")]
        OnlineBankingDocument,
        [Description("016")]
        OverdraftDisclosure,
        [Description("101")]
        AccountAgreementAndDisclosures,
        [Description("110")]
        EquityMarginAgreement,
        [Description("112")]
        OptionsAndMarginAccount,
        [Description("120")]
        InvestmentAgreement,
        [Description("209")]
        CashSweepAgreement,
        [Description("210")]
        RelationshipSummary,
        [Description("215")]
        EliteSubscription
    }

    /// <summary>The identities (codes) of enum members, and of the detail types and references built on them.</summary>
    public static class IdentityExtensions
    {
        /// <summary>The member's code (its description), else its name.</summary>
        public static string GetIdentityString(this System.Enum value)
            => value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();

        /// <summary>The members' codes, comma-separated.</summary>
        public static string GetIdentityString<T>(this IEnumerable<T> values) where T : System.Enum
            => string.Join(",", values.Select(value => value.GetIdentityString()));

        /// <summary>A detail type as the orders carry it.</summary>
        public static string GetIdentityEnum(this string detailType) => detailType;

        /// <summary>The code when the chosen code is it, else the chosen one.</summary>
        public static string GetReferenceIdentity(this string identity, string chosen) => string.IsNullOrEmpty(chosen) ? identity : chosen;
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Application
{
    public sealed partial class DetailOrder
    {
        /// <summary>The detail the order holds (a detail type, such as the product code) and its value.</summary>
        public string DetailType { get; set; }
        public string DetailValue { get; set; }
        public int IdentityTypeId { get; set; }
        public string IdentityOrderType { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    public sealed partial class PersonBasicInformation
    {
        /// <summary>The person's taxpayer id: the SSN.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string TaxpayerIdentificationNumber => Ssn;
    }
}
