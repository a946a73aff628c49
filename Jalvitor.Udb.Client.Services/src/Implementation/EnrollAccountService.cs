/*
 * Reads an applicant's accounts from the remote enrollment API with HTTP GET, using the _client
 * and _baseUdbAddress that EnrollServiceBase supplies from the manager service given to the
 * constructor. GetAccountsAsync puts the applicant's Guid in the route and GetAccounts leaves it
 * out. Both pass the reply to ResponseHelper.CastResponse, which turns it into a sequence of
 * Account.
 */
#nullable disable
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Elrilia.Models.Enrollment.Account;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollAccountService : EnrollServiceBase, IEnrollAccountService
    {
        public EnrollAccountService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// Appended directly after _baseUdbAddress; this class adds no separator between the two.
        /// </summary>
        private const string BaseAuth = "api/";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<IEnumerable<Account>> GetAccountsAsync(Guid applicantId,
            CancellationToken cancellationToken = default)
        {
            // The path reads api/Account/{applicantId}/accounts, with the Guid interpolated in its
            // default hyphenated lowercase form.
            var response = await _client
                .GetAsync(_baseUdbAddress + BaseAuth + $"{nameof(Account)}" + '/' + $"{applicantId}" + '/' + "accounts",
                    cancellationToken);

            return await ResponseHelper.CastResponse<IEnumerable<Account>>(response, cancellationToken);
        }

        /// <summary>
        /// The accounts of the applicant the session is enrolling (no applicant in the route).
        /// </summary>
        public async Task<IEnumerable<Account>> GetAccounts(CancellationToken cancellationToken)
        {
            var response = await _client
                .GetAsync(_baseUdbAddress + BaseAuth + $"{nameof(Account)}" + '/' + "accounts", cancellationToken);

            return await ResponseHelper.CastResponse<IEnumerable<Account>>(response, cancellationToken);
        }
    }
}
