using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>An alert's result: its title, message and accept button.</summary>
    public sealed class AlertDialogResultModel
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string Accept { get; set; }
    }

    /// <summary>The service a customer signs in to again, by its name.</summary>
    public sealed class AuthorizationModel
    {
        public string ServiceName { get; set; }
    }

    /// <summary>Whether the customer may use a resource (the remote deposit of an account).</summary>
    public sealed class ResourceResultResponse
    {
        public bool? IsAuthorized { get; set; }
    }

    /// <summary>A service's answer: whether it succeeded, its data, and its error.</summary>
    public sealed class ResultResponse<T>
    {
        public bool Success { get; set; }
        public T Data { get; set; }
        public ErrorModel ErrorModel { get; set; }
    }

    /// <summary>The error of a service's answer.</summary>
    public sealed class ErrorModel
    {
        public string ErrorResponseMesaddage { get; set; }
    }

    /// <summary>Asks the deposit service for an account's deposit status.</summary>
    public sealed class PaATSDetailsRequest
    {
        public string AccountId { get; set; }
        public string ClientId { get; set; }
    }

    /// <summary>An account's deposit status: its limits, eligibility and whether it is pending.</summary>
    public sealed class PaATSDetailsResponse
    {
        public PaATSAccountStatus AccountStatus { get; set; }
        public bool? IsEligibleForDeposit { get; set; }
        public bool? IsOnPendingStatus { get; set; }
    }

    /// <summary>The deposit limits of an account.</summary>
    public sealed class PaATSAccountStatus
    {
        public decimal? DepositLimitRemainingUSD { get; set; }
    }

    /// <summary>The service asks for the customer's credentials again.</summary>
    public sealed class ProvideCredentialException : Exception
    {
        public ProvideCredentialException(string message = null) : base(message) { }
    }

    /// <summary>A failed answer of the back end.</summary>
    public sealed class ResponseException : Exception, IResponseExceptionProxy
    {
        public ResponseException(string message = null) : base(message) { }

        public string BuildResponseExceptionMiddlewareMobile() => Message;
    }

    /// <summary>A failed answer as the error page shows it.</summary>
    public interface IResponseExceptionProxy
    {
        string BuildResponseExceptionMiddlewareMobile();
    }

    /// <summary>A page of an account's transaction history of a month.</summary>
    public sealed class TransactionsHistoryRequest
    {
        public TransactionsHistoryRequest(string resourceId) => ResourceId = resourceId;
        public string ResourceId { get; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }
        public DateTime Month { get; set; }
    }

    /// <summary>A page of an aggregated account's transactions.</summary>
    public sealed class TransactionsRequest
    {
        public TransactionsRequest(string resourceId) => ResourceId = resourceId;
        public string ResourceId { get; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }
    }

    /// <summary>Asks for the accounts that hold debit cards.</summary>
    public sealed class AccountsRequest
    {
    }

    /// <summary>The accounts of a resource, as the aggregation answers.</summary>
    public sealed class AccountsPerResource
    {
        public string ResourceId { get; set; }
        public List<Jalvitor.Udb.Models.Accounts.Account> Accounts { get; set; }

        public Jalvitor.Udb.Models.Accounts.Account GetAccount() => Accounts?.FirstOrDefault();
    }

    /// <summary>A transaction, as a tile keeps it.</summary>
    public class CachedTransaction
    {
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public DateTime TransactionDate { get; set; }
    }

    /// <summary>An aggregated account's transaction, as a tile keeps it.</summary>
    public sealed class CachedAggregatedTransaction : CachedTransaction
    {
    }

    /// <summary>A scheduled transfer, as a tile keeps it.</summary>
    public sealed class CachedScheduledTransfer : CachedTransaction
    {
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.R3.V3
{
    /// <summary>An aggregation request: the resource and the services (UdbRequestServices) asked for.</summary>
    public sealed class UdbRequest
    {
        public string ResourceId { get; set; }
        public List<byte> RequestServices { get; } = new List<byte>();

        public void AddRequestServices(params byte[] services) => RequestServices.AddRange(services);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>The features a details screen shows (bill pay among them, off unless set).</summary>
    public sealed class DetailsLayout
    {
        public bool? PayeesEnable { get; set; }
        /// <summary>The mutual fund forms' landings: the shares typed, once.</summary>
        public MutualFundLanding BuyMutualFundLanding { get; } = new MutualFundLanding();
        public MutualFundLanding SellMutualFundLanding { get; } = new MutualFundLanding();
    }

    public sealed class MutualFundLanding
    {
        public string NumberOfShares { get; set; }
        public bool HasNumberOfShares => NumberOfShares != null;
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>A deposit receipt document: its document and receipt ids.</summary>
    public sealed class RDCDocument
    {
        public string DocumentId { get; set; }
        public string ReceiptId { get; set; }
    }

    /// <summary>
    /// Shows a file's content (a PDF) on its own screen.
    /// </summary>
    public sealed class StreamView
    {
        public System.Threading.Tasks.Task OpenFileStreamView(string filePath) =>
            Xamarin.Essentials.Launcher.OpenAsync(new Xamarin.Essentials.OpenFileRequest { File = new Xamarin.Essentials.ReadOnlyFile(filePath) });
    }
}
