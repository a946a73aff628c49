using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Tiles;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Transactions;

// The services' calls the closed account's details make (ClosedAccountDetailsViewModel), over the
// services' own calls where they have one.

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public partial interface ITransactionsApiHandler
    {
        /// <summary>The account's transactions.</summary>
        Task<UdbTransactionsResponse> GetAccountTransactions(UdbTransactionRequest request) => GetTransactionsAsync(request, CancellationToken.None);

        /// <summary>The account's own transactions, the last ones asked for.</summary>
        async Task<UdbInternalTransactionsResponse> GetAccountInternalTransactions(UdbInternalTransactionRequest request)
        {
            var response = await GetTransactionsAsync(new UdbTransactionRequest { InternalAccountIds = new[] { request.AccountId }, RowsLimit = request.RowsLimit }, CancellationToken.None);
            return new UdbInternalTransactionsResponse { Result = response?.Internal ?? new List<UdbInternalTransaction>() };
        }

        /// <summary>A closed invest account's transactions (its managed portfolio's), each with its goal as its fund's name.</summary>
        async Task<InvestClosedTransactionsResponse> GetInvestClosedTransactions(GetInvestClosedTransactionsRequest request)
        {
            var response = await ListInvestTransactionsAsync(new UdbTransactionRequest { AccountNumber = request.AccountReferenceId });
            return new InvestClosedTransactionsResponse
            {
                Result = (response?.MpInvestTransactions ?? new List<UdbMpInvestTransaction>()).Select(transaction => new InvestClosedTransaction { Transaction = transaction, FundName = transaction.Goal }).ToList()
            };
        }
    }

    public partial interface IInvestApiHandler
    {
        /// <summary>A goal deposit's summary: no service gives it.</summary>
        Task<NonSecurityDepositSummary> GetNonSecurityDepositSummaryForTransaction(string detailReference)
            => Task.FromException<NonSecurityDepositSummary>(new NotSupportedException(nameof(GetNonSecurityDepositSummaryForTransaction)));

        /// <summary>A security by its CUSIP: no service gives it.</summary>
        Task<SecurityInfo> GetSecurityByCusip(string cusip)
            => Task.FromException<SecurityInfo>(new NotSupportedException(nameof(GetSecurityByCusip)));

        /// <summary>An account's statements and confirmations: no service gives them.</summary>
        Task<StatementsAndConfirmsResponse> GetAllStatementsAndConfirms(DocumentsRequest request)
            => Task.FromException<StatementsAndConfirmsResponse>(new NotSupportedException(nameof(GetAllStatementsAndConfirms)));
    }

    public partial interface IClearingServiceApiHandler
    {
        /// <summary>The customer's goals' details, through the invest handler.</summary>
        Task<MilestonesDetail> GetMilestonesDetailForCurrentCustomer(string milestoneItemId)
            => Utilities.Helpers.AppContainer.Instance.Resolve<IInvestApiHandler>().GetGoalsDetailAsync(CancellationToken.None);
    }

    public partial interface IAccountApiHandler
    {
        /// <summary>A managed portfolio's account by its reference: no service gives it.</summary>
        Task<UdbMpAccount> GetUdbMpAccountById(string accountReferenceId)
            => Task.FromException<UdbMpAccount>(new NotSupportedException(nameof(GetUdbMpAccountById)));
    }

    public partial interface IDocumentsApiHelper
    {
        /// <summary>The documents asked for.</summary>
        Task<Jalvitor.Udb.Models.Documents.V2.DocumentResponse> GetDocumentsAsync(Jalvitor.Udb.Models.Documents.V2.DocumentRequest request) => GetDocuments(request, CancellationToken.None)();
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public partial interface IDocumentsHandler
    {
        /// <summary>Every document at once: no service gives them.</summary>
        Task DownloadAllDocumentsAsync() => Task.FromException(new NotSupportedException(nameof(DownloadAllDocumentsAsync)));
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ILayoutManagerDetails
    {
        /// <summary>The tiles of the account the list names (all when it names none).</summary>
        void LoadInformation(VerticalAccount account, List<string> tiles);
        /// <summary>The statement tile of the account's statements.</summary>
        void LoadStatementAndDocumentInformation(VerticalAccount account, DocumentsRequest request, List<Jalvitor.Udb.Mobile.Models.TradingStatementModel> statements);
        Jalvitor.Udb.Mobile.Core.ViewModels.BaseProductTileViewModel GetTransactionProductTile();
        object GetStatementProductTile();
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LayoutManagerDetails
    {
        Jalvitor.Udb.Mobile.Core.ViewModels.BaseProductTileViewModel _transactionProductTile;
        object _statementProductTile;

        public void LoadInformation(VerticalAccount account, List<string> tiles)
        {
            bool Shows(string tile) => tiles == null || tiles.Count == 0 || tiles.Contains(tile);
            _transactionProductTile = Shows("Transactions") ? new ProductTransactionsTileViewModel { TransactionItems = new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.ITransactionItemObservableModel>(), IsLoaded = true } : null;
            _statementProductTile = Shows("Statements") ? new BaseDocumentProductTileViewModel { AccountNumber = account?.AccountNumber, IsLoaded = true } : null;
        }

        public void LoadStatementAndDocumentInformation(VerticalAccount account, DocumentsRequest request, List<Jalvitor.Udb.Mobile.Models.TradingStatementModel> statements)
            => _statementProductTile = new BaseDocumentProductTileViewModel
            {
                AccountNumber = request?.AccountNumber ?? account?.AccountNumber,
                Documents = (statements ?? new List<Jalvitor.Udb.Mobile.Models.TradingStatementModel>()).Select(statement => statement.Document).Where(document => document != null).ToList(),
                IsLoaded = true
            };

        public Jalvitor.Udb.Mobile.Core.ViewModels.BaseProductTileViewModel GetTransactionProductTile() => _transactionProductTile;

        public object GetStatementProductTile() => _statementProductTile;
    }
}
