/*
 * Declares one call that fetches the security questions as plain strings and needs only a
 * cancellation token.
 */
namespace Jalvitor.Udb.Client.Services
{
    #region using directives
   
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    #endregion
    public interface IEnrollSecurityQuestionsService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<string>> GetSecurityQuestions(CancellationToken cancellationToken);
    }
}
