using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Models.Enums
{
    /// <summary>The statuses of an account as the bank tile and the saving and investing chart compare them (the account's status text).</summary>
    public static class AccountStatus
    {
        public const string Pending = nameof(Pending);
        public const string Open = nameof(Open);
        public const string Funded = nameof(Funded);
    }
}

namespace Jalvitor.Udb.Models.Enrollment.YourApplications
{
    public static class ProductsListExtensions
    {
        /// <summary>An application's products as the bank tile reads their kind: the first product's type.</summary>
        extension(List<Products> products)
        {
            public string ProductTypeCode => products?.FirstOrDefault()?.ProductType;
        }
    }

    /// <summary>The application's status check (the bank tile's in-flight applications): who asks, for which application and account.</summary>
    public sealed class ApplicationObjectRequest
    {
        public string Header { get; set; }
        public string DetailUserId { get; set; }
        public string DetailFiId { get; set; }
        public string DetailBankId { get; set; }
        public string DetailChannel { get; set; }
        public System.Guid DetailAppId { get; set; }
        public string DetailId { get; set; }
        public string DetailRetUrl { get; set; }
        public string DetailAccountNumber { get; set; }
        public bool IsDataAggregationCheck { get; set; }
    }

    /// <summary>The status check's answer: each processor's status.</summary>
    public sealed class ApplicationObjectResponse
    {
        public ApplicationStatusInfo StatusInfo { get; set; } = new ApplicationStatusInfo();
    }

    public sealed class ApplicationStatusInfo
    {
        public List<ApplicationStatusItem> Status { get; set; } = new List<ApplicationStatusItem>();
    }

    public sealed class ApplicationStatusItem
    {
        public ApplicationProcessorStatus Status { get; set; }
    }

    /// <summary>A processor's status: its name, main status and sub-status.</summary>
    public sealed class ApplicationProcessorStatus
    {
        public string Processor { get; set; }
        public string MainStatus { get; set; }
        public string Substatus { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>An application in flight with the account held elsewhere it waits on, as the home's alerts tell it.</summary>
    public sealed class HomeUberTileAlert
    {
        public Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse AllApplications { get; set; }
        public AccountAggregation AggAccounts { get; set; }
        public BankAccountsResponse bankAccountsResponse { get; set; }
        public string MicroDepositStatus { get; set; }
    }

    /// <summary>The bank answer's groups as the bank tile reads them.</summary>
    public sealed class BankAccountGroup
    {
        public IEnumerable<BankAccount> BankAccounts { get; set; } = Enumerable.Empty<BankAccount>();
    }

    /// <summary>The accounts held elsewhere of the bank answer, and the parties not registered yet.</summary>
    public sealed class BankExternalAccountGroup
    {
        public IEnumerable<AccountAggregation> ExternalBankAccounts { get; set; } = Enumerable.Empty<AccountAggregation>();
        public List<string> NotRegisteredExternalPartyIds { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>Two rows of the bank tile are the same account when their id, number and type match.</summary>
    public sealed class UberTileEqualityComparer : IEqualityComparer<UberTileItemObservableModel>
    {
        public bool Equals(UberTileItemObservableModel x, UberTileItemObservableModel y)
            => ReferenceEquals(x, y) || (x != null && y != null && x.AccountId == y.AccountId && x.AccountNumber == y.AccountNumber && x.AccountType == y.AccountType);

        public int GetHashCode(UberTileItemObservableModel obj) => System.HashCode.Combine(obj.AccountId, obj.AccountNumber, obj.AccountType);
    }
}

namespace Jalvitor.Extensions
{
    public static class TextEncryptExtensions
    {
        /// <summary>The text keyed by the key, one way (its HMAC-SHA256 in hex): the error reports' id of a user.</summary>
        public static string Encrypt(this string value, string key)
        {
            using var hmac = new System.Security.Cryptography.HMACSHA256(System.Text.Encoding.UTF8.GetBytes(key ?? string.Empty));
            return System.Convert.ToHexString(hmac.ComputeHash(System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty)));
        }
    }
}
