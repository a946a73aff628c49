/*
 * Declares an asynchronous, cancellable request for a collection of Account values; the interface
 * is partial, so other declarations can add members.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Models.Enrollment.Account;

namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollAccountService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Account>> GetAccounts(CancellationToken cancellationToken);
    }
}
