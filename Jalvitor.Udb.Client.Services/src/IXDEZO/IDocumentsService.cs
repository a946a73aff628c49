using Jalvitor.Udb.Models.IXDEZO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Statements and tax forms for one account. Dates, years, form type and host key are passed as
    /// strings, so their format must match what the list calls returned. A single tax form is
    /// identified by the combination of form type, tax year and host key.
    /// </summary>
    public interface IDocumentsService
    {
        /// <summary>
        /// Gets the list of available Statements
        /// </summary>
        /// <param name="accountNumber">Account number</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A list of statement objects</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Statement>> GetStatements(string accountNumber, CancellationToken cancellationToken);

        /// <summary>
        /// Gets a statement of a given type and date
        /// </summary>
        /// <param name="accountNumber">Account number</param>
        /// <param name="statementDate">date of the statement</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>The statement data</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<StatementResponseData> GetStatement(string accountNumber, string statementDate, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the list of available TaxForms
        /// </summary>
        /// <param name="accountNumber">Account number</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A list of tax forms objects</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<TaxForm>> GetTaxForms(string accountNumber, CancellationToken cancellationToken);

        /// <summary>
        /// Gets a tax form
        /// </summary>
        /// <param name="accountNumber">Account number</param>
        /// <param name="taxYear">TaxYear Value of taxForm</param>
        /// <param name="hostKey">HostKey value of taxForm</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>The FormResponse response</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TaxFormResponseData> GetTaxForm(string accountNumber, string formType, string taxYear, string hostKey, CancellationToken cancellationToken);

    }
}
