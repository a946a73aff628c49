/*
 * Declares one asynchronous, cancellable call that reads the sequence of trading FeatureType
 * values used by enrollment; the interface has no other members.
 */
using Jalvitor.Udb.Models.Enrollment.Trading;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollTradingFeatureService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<FeatureType>> GetTradingFeatures(CancellationToken cancellationToken);
    }
}
