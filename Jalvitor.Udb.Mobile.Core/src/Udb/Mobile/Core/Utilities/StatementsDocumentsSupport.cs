using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Documents;
using DocumentResponse = Jalvitor.Udb.Models.Documents.V2.DocumentResponse;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// What the app holds for the signed-in session: the statements and documents last loaded, and
    /// the customer's accounts grouped by kind.
    /// </summary>
    public static class DataController
    {
        public static StatementsDocumentsBankingCoreModel DocumentsResponseStatementsDocuments { get; private set; }
        public static PersonalAccounts PersonalAccounts { get; set; }
        public static BusinessAccounts BusinessAccounts { get; set; }

        public static AllAccountResponse TotalAccounts => PersonalAccounts == null && BusinessAccounts == null
            ? null : new AllAccountResponse { PersonalAccounts = PersonalAccounts, BusinessAccounts = BusinessAccounts };

        public static void SetDocumentsForStatementsDocuments(StatementsDocumentsBankingCoreModel documents) => DocumentsResponseStatementsDocuments = documents;
    }

    /// <summary>
    /// The statements and documents held, newest first.
    /// </summary>
    public sealed class StatementsDocumentsBankingCoreModel
    {
        public List<StatementsDocumentsModel> AccountDocuments { get; set; }

        public List<StatementsDocumentsModel> ToLegacyModelList() => AccountDocuments?.ToList();
    }

    /// <summary>The device's clock.</summary>
    public static class DeviceTime
    {
        public static DateTimeOffset Now => DateTimeOffset.Now;
    }

    /// <summary>
    /// The app's configuration: the back end's address (the UDB_BACKEND_ADDRESS setting), and the
    /// bank (tenant) an address names: the first label of its host name, none for an IP address.
    /// </summary>
    public static class ConfigManagement
    {
        public static class Configuration
        {
            public static string API_URL => System.Environment.GetEnvironmentVariable(EnvironmentsService.BackendAddressSetting) ?? EnvironmentsService.DefaultBackendAddress;
        }

        public static string TenantFromUrl(string url)
            => Uri.TryCreate(url, UriKind.Absolute, out var uri) && uri.HostNameType == UriHostNameType.Dns && uri.Host.Contains('.') ? uri.Host.Split('.')[0] : string.Empty;
    }

    /// <summary>
    /// The document kinds: a document's DocumentSubType as the statements filter names it, and a
    /// filter kind's code (StatementsDocumentType value) as the documents service gives it.
    /// </summary>
    public static class InitializationData
    {
        public static string MapDocumentType(DocumentSubType subType) => (subType switch
        {
            DocumentSubType.TradeConfirmation => StatementsDocumentType.TradeConfirmation,
            DocumentSubType.Notice => StatementsDocumentType.Notice,
            DocumentSubType.Statement or DocumentSubType.Statements => StatementsDocumentType.Statement,
            DocumentSubType.TaxDocuments => StatementsDocumentType.TaxForms,
            _ => StatementsDocumentType.Others
        }).ToString();

        public static int MapDocumentCode(int statementsDocumentType) => (StatementsDocumentType)statementsDocumentType switch
        {
            StatementsDocumentType.TradeConfirmation => (int)DocumentSubType.TradeConfirmation,
            StatementsDocumentType.Notice => (int)DocumentSubType.Notice,
            StatementsDocumentType.Statement => (int)DocumentSubType.Statements,
            StatementsDocumentType.TaxForms => (int)DocumentSubType.TaxDocuments,
            _ => -1
        };
    }

    /// <summary>Which request a call repeats safely (its idempotency key's path).</summary>
    public enum IdempotencyPath
    {
        StatementsDocuments
    }

    public sealed class IdempotencyKeyModel
    {
        public IdempotencyPath Path { get; set; }
        public int TableIndex { get; set; }
    }

    /// <summary>
    /// The statements screen's conversions: a document of the documents service into the list's
    /// model, the list into what the app holds, and the accounts a role may see.
    /// </summary>
    public static class StatementsDocumentsExtensions
    {
        public static StatementsDocumentsModel ToStatementsDocumentModel(this DocumentV2 document)
        {
            var subType = document.DocumentSubType ?? DocumentSubType.Statements;
            var date = document.DocDate ?? DateTime.MinValue;
            var last4 = document.AccountNumber?.Length > 4 ? document.AccountNumber.Substring(document.AccountNumber.Length - 4) : document.AccountNumber;
            return new StatementsDocumentsModel
            {
                DisplayName = document.DisplayName, Key = document.Key, DocId = document.DocId, DocDate = document.DocDate, DocURL = document.DocURL,
                AccountNumber = document.AccountNumber, AccountId = document.AccountId, DocumentSubType = subType, SemiMaskedAccountNumber = document.SemiMaskedAccountNumber,
                DocumentsKey = document.Key,
                Downloadables = new List<string> { document.DocURL },
                FromDateMonth = date.Month,
                FromDateYear = date.Year,
                ActualDocumentSubType = (StatementsDocumentType)Enum.Parse(typeof(StatementsDocumentType), InitializationData.MapDocumentType(subType)),
                DocumentInfo = new DocumentInfo { Name = document.DisplayName, CreateTime = new DateTimeOffset(DateTime.SpecifyKind(date, DateTimeKind.Utc)).ToUnixTimeSeconds(), SubType = (int)subType },
                MaskedAccountNumber = $"...{last4}",
                Last4DigitAccountNumber = last4
            };
        }

        public static StatementsDocumentsModel CommonToStatementsDocumentModel(this StatementsDocumentsModel model, bool isSkeleton)
        {
            model.TypeName = model.ActualDocumentSubType.ToString();
            model.DocumentTypeDisplay = model.DisplayName;
            model.Last4DigitAccountNumberPrefixHypen = $"-{model.Last4DigitAccountNumber}";
            model.IsSkeleton = isSkeleton;
            model.IsOpenEnabled = model.IsShareEnabled = !isSkeleton;
            return model;
        }

        public static DocumentResponse ToLegacyModel(this DocumentResponse response)
        {
            response.Documents = response.AccountResponses?.SelectMany(account => account.Documents ?? new List<DocumentV2>()).ToList();
            return response;
        }

        public static StatementsDocumentsBankingCoreModel ToMobileSortedBankingCoreModel(this List<StatementsDocumentsModel> documents)
            => new StatementsDocumentsBankingCoreModel { AccountDocuments = documents.OrderByDescending(d => d.DocumentInfo?.CreateTime).ToList() };

        public static string TrimHtmlTags(this string text) => text == null ? null : System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", string.Empty);

        /// <summary>A number from 0 to 99 that a user id always gives, whatever the process.</summary>
        public static int GetStablePackageIndex(this string value)
            => (int)(Encoding.UTF8.GetBytes(value ?? string.Empty).Aggregate(17u, (hash, b) => unchecked(hash * 31 + b)) % 100);

        /// <summary>
        /// The accounts the signed-in customer's role may see for the screen: an owner sees every
        /// one (no role of the app limits them); a screen that moves money keeps those it can move from.
        /// </summary>
        public static List<VerticalAccount> FilterBasedOnUserRole(this IEnumerable<VerticalAccount> accounts, out ApplicationConstants.UserRolesString selectedRole, bool canMakeTransfers, bool canMakePayments, object pageSource)
        {
            selectedRole = ApplicationConstants.UserRolesString.Owner;
            return accounts.Where(a => !(canMakeTransfers || canMakePayments) || a.CanBeFromAccount).ToList();
        }
    }
}
