using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IEnrollCommonApiHandler
    {
        /// <summary>
        /// The token comes before the optional filter, and a null includeStateTypes is the default
        /// when no filter is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<State>>> GetStatesDetails(CancellationToken cancellationToken, IEnumerable<string> includeStateTypes = null);
    }
}
