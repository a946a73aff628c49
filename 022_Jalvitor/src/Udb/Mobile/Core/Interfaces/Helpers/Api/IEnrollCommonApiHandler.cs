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

        /// <summary>
        /// The states an address may name, in the UDB envelope: SUCCESS with the states, or ERROR with the failure.
        /// </summary>
        async Task<Jalvitor.Udb.Client.Models.UdbResponse<IEnumerable<State>>> GetAddressesState()
        {
            try
            {
                return new() { Status = Jalvitor.Udb.Client.Enums.StatusCode.Ok, Data = await GetStatesDetails(CancellationToken.None)() };
            }
            catch (Exception exception)
            {
                return new() { Status = Jalvitor.Udb.Client.Enums.StatusCode.Error, Message = exception.Message };
            }
        }
    }
}
