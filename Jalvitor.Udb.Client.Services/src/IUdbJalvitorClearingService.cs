using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Documents;
using Jalvitor.Udb.Models.Trading;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Defines the contract for a service that interacts with the JalvitorClearing API and handles operations related to
    /// self-directed trading accounts, including account retrieval, documents, transfers, beneficiaries, and updates.
    /// </summary>
    public partial interface IUdbJalvitorClearingService
    {
        /// <summary>
        /// Retrieves investment accounts, optionally including third-party external accounts.
        /// </summary>
        /// <param name="includeExternal">
        /// A value indicating whether to include third-party external accounts in the result set.
        /// </param>
        /// <param name="cancellationToken">
        /// A cancellation token used to cancel the asynchronous operation.
        /// </param>
        /// <returns>
        /// A task that represents the asynchronous operation. The task result is an <see cref="InvestmentAccountsResponse"/>
        /// containing investment account balance information.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<InvestmentAccountsResponse> GetAccounts(bool includeExternal, CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves a list of custodial account.
        /// </summary>
        /// <param name="cancellationToken">
        /// A cancellation token used to cancel the asynchronous operation.
        /// </param>
        /// <returns>
        /// A task that represents the asynchronous operation. The task result is an <see cref="ManagedPortfolioAccountsResponse"/>
        /// containing custodial information.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ManagedPortfolioAccountsResponse> GetManagePortfolioAccounts(CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves documents for the specified request.
        /// </summary>
        /// <param name="documentRequest">
        /// The request containing query parameters to locate and retrieve documents.
        /// </param>
        /// <param name="cancellationToken">
        /// A cancellation token used to cancel the asynchronous operation.
        /// </param>
        /// <returns>
        /// A task that represents the asynchronous operation. The task result is a <see cref="DocumentResponse"/>
        /// containing the requested documents.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DocumentResponse> GetDocuments(DocumentRequest documentRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the account transfers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<TradingTransfer>> GetAccountTransfers(string accountNumber, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the beneficiaries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<TradingBeneficiary>> GetBeneficiaries(string accountNumber, CancellationToken cancellationToken);

        /// <summary>
        /// Adds the update beneficiaries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> AddUpdateBeneficiaries(string accountNumber, TradingBeneficiariesRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Updates the Trading account nickname.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TradingAccount> UpdateTradingAccountNickname(TradingAccount tradingAccount, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the self direct trading accounts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SelfDirectTradingAccountsResponse> GetTradingAccounts(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the external accounts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ExternalAccountsResponse> GetExternalAccounts(CancellationToken cancellationToken);
    }
}
