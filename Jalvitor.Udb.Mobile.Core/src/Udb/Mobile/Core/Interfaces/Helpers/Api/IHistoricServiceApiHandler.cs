using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IHistoricServiceApiHandler
    {
        /// <summary>
        /// The credit agencies' last answers (their names and statuses).
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.Historic.HistoricServiceResponse> GetServiceHistoric();

        /// <summary>
        /// Records a screen's step in the member's history.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.Historic.HistoricRegisterResponse> RegisterHistoricTransaction(Jalvitor.Udb.Models.Historic.HistoricTransaction transaction);

        /// <summary>
        /// The credit score enrolment request that the about-yourself screens fill in turn.
        /// </summary>
        Jalvitor.Udb.Mobile.Models.CreditScores.UdbUserDataRequest UdbUserData { get; }

        /// <summary>
        /// The member's enrolment session, sent with the request.
        /// </summary>
        string UdbUserSessionId { get; }
    
        /// <summary>
        /// Records an intercept's entry (the action asked for and its fields) in the member's history.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.Historic.HistoricRegisterResponse> CreateNewHistoricRegister(Jalvitor.Udb.Models.Historic.HistoricRegisterRequest request);

        /// <summary>
        /// Records the user's action (its fields: each label and value) in the member's history.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.Historic.HistoricRegisterResponse> LogUserActionAsync(System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.Historic.UserActionField> fields);

        /// <summary>
        /// Posts a history entry to the history service on the back end's address: a signed-in
        /// member's action (udb/historic/login), a user's entry asked for by name (udb/historic/user),
        /// an exception's entry (udb/historic/exception).
        /// </summary>
        System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> PostLoginHistoricAsync(Jalvitor.Udb.Models.Historic.HistoricServiceRequest request, System.Threading.CancellationToken cancellationToken)
            => Jalvitor.Udb.Mobile.Core.Services.General.BackendPost.PostJsonAsync("udb/historic/login", request, cancellationToken);
        System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> PostHistoricAsync(Jalvitor.Udb.Models.Historic.UdbUserHistoricRequest request, System.Threading.CancellationToken cancellationToken)
            => Jalvitor.Udb.Mobile.Core.Services.General.BackendPost.PostJsonAsync("udb/historic/user", request, cancellationToken);
        System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> PostExceptionHistoricAsync(Jalvitor.Udb.Models.Historic.HistoricRegisterRequest request, System.Threading.CancellationToken cancellationToken)
            => Jalvitor.Udb.Mobile.Core.Services.General.BackendPost.PostJsonAsync("udb/historic/exception", request, cancellationToken);

        /// <summary>Records one audited action (the bank search's choice) as the user's action.</summary>
        System.Threading.Tasks.Task AuditUserAction(Jalvitor.Udb.Models.Historic.UserActionField field) => LogUserActionAsync(new[] { field });
        /// <summary>
        /// Records the last accounts a remote deposit used (the deposit's account and the account it funded) as a step of
        /// the deposit's terms screen.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.Historic.HistoricRegisterResponse> RegisterLastBankAccountUsed(string accountNumber, string fundedAccountNumber, bool isFunding) =>
            RegisterHistoricTransaction(new Jalvitor.Udb.Models.Historic.HistoricTransaction
            {
                Success = true,
                Screen = Jalvitor.Udb.Mobile.Core.Constants.AnalyticsServicePageNameConstants.REMOTE_DEPOSIT_TERMS_CONDITIONS,
                ErrorCode = string.Empty,
                ErrorMessage = string.Empty,
                TransactionList = new System.Collections.Generic.List<Jalvitor.Udb.Models.Historic.Eventtransaction>
                {
                    new Jalvitor.Udb.Models.Historic.Eventtransaction
                    {
                        Feature = nameof(RegisterLastBankAccountUsed),
                        Data = new System.Collections.Generic.Dictionary<string, string>
                        {
                            { nameof(accountNumber), accountNumber ?? string.Empty },
                            { nameof(fundedAccountNumber), fundedAccountNumber ?? string.Empty },
                            { nameof(isFunding), isFunding.ToString() }
                        }
                    }
                }
            });
}
}
