using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// The RIA account's authorizations (handed with the account to its authorizations screen) and
    /// its number under the name the screen reads.
    /// </summary>
    public sealed partial class Account
    {
        public AccountAuthorizations Authorizations { get; set; }

        [JsonIgnore]
        public string Number => AccountNumber;
    }

    /// <summary>
    /// The authorizations under the names the authorizations screen reads them by.
    /// </summary>
    public sealed partial class AccountAuthorizations
    {
        [JsonIgnore]
        public List<BankWireAuthority> BankWireAuthority => BankWireAuthorities?.ToList();

        [JsonIgnore]
        public List<ACHOneTimeAuthority> ACHOneTimeAuthority => ACHOneTimeAuthorities?.ToList();

        [JsonIgnore]
        public AuthorizationsOther AuthorizationsOther => Other;
    }

    /// <summary>
    /// What the advisor may do with contributions: the authority's text, the third-party ACH
    /// authorization's text and whether it is given, and the authorization's result.
    /// </summary>
    public sealed partial class AdvisorContributionAuthority
    {
        public string Authorized { get; set; }

        public string AuthorizationThirdPartyACH { get; set; }

        public bool ThirdParty { get; set; }

        public string AuthorizationResult { get; set; }
    }

    /// <summary>
    /// What the advisor may do with distributions: the request's text, and whether it is authorized,
    /// by third-party check, and mailed to a collateral assignee.
    /// </summary>
    public sealed partial class AdvisorDistributionAuthority
    {
        public string Request { get; set; }

        public bool Authorized { get; set; }

        public bool ThirdParty { get; set; }

        public bool Assignee { get; set; }
    }

    /// <summary>The other requests' texts: internal transfers, and any other.</summary>
    public sealed partial class AuthorizationsOther
    {
        public string InternalTransferRequest { get; set; }

        public string OtherRequest { get; set; }
    }

    /// <summary>
    /// A bank wire authority as its screen lists it: its kind (icon, name, most paid at once), the
    /// authorized party, its keys and reporting, the bank's use instructions and memorandum,
    /// whether incoming wires are accepted, and the beneficiary's captions and reference text; the
    /// beneficiary's ABA and account are the authority's routing and account numbers.
    /// </summary>
    public sealed partial class BankWireAuthority
    {
        public string TypeIcon { get; set; }
        public string Type { get; set; }
        public string MaxImmediatePayment { get; set; }
        public string AuthorizedPartyText { get; set; }
        public string Key1 { get; set; }
        public string Key2 { get; set; }
        public string Reporting { get; set; }
        public string ReportingDescription { get; set; }
        public string BankInformation { get; set; }
        public string UseInstruction1 { get; set; }
        public string UseInstruction1Description { get; set; }
        public string UseInstruction2 { get; set; }
        public string UseInstruction2Description { get; set; }
        public string TransferMemorandum { get; set; }
        public string AccountNumberText { get; set; }
        public bool IsIncomingWiresAccepted { get; set; }
        public string BeneficiaryBank { get; set; }
        public string BeneficiaryName { get; set; }
        public string BeneficiaryAba { get; set; }
        public string BeneficiaryReference { get; set; }
        public string BeneficiaryReferenceText { get; set; }

        [JsonIgnore]
        public string Aba => AbaRoutingNumber;

        [JsonIgnore]
        public string BeneficiaryAccountNumber => BankAccountNumber;
    }

    /// <summary>
    /// A one-time ACH authority as its screen lists it, as a bank wire authority is (its keys named
    /// Mosali), with the beneficiary's account name and reference texts; its ABA is its routing number.
    /// </summary>
    public sealed partial class ACHOneTimeAuthority
    {
        public string TypeIcon { get; set; }
        public string Type { get; set; }
        public string MaxImmediatePayment { get; set; }
        public string AuthorizedPartyText { get; set; }
        public string Reporting { get; set; }
        public string ReportingDescription { get; set; }
        public string BankInformation { get; set; }
        public string MosaliKey1 { get; set; }
        public string MosaliKey2 { get; set; }
        public string UseInstruction1 { get; set; }
        public string UseInstruction1Description { get; set; }
        public string UseInstruction2 { get; set; }
        public string UseInstruction2Description { get; set; }
        public string TransferMemorandum { get; set; }
        public string AccountNumberText { get; set; }
        public bool IsIncomingACHsAccepted { get; set; }
        public string BeneficiaryBank { get; set; }
        public string BeneficiaryName { get; set; }
        public string BeneficiaryAccountNameText { get; set; }
        public string BeneficiaryAba { get; set; }
        public string BeneficiaryReference { get; set; }
        public string BeneficiaryReferenceText { get; set; }

        [JsonIgnore]
        public string Aba => AbaRoutingNumber;
    }
}
