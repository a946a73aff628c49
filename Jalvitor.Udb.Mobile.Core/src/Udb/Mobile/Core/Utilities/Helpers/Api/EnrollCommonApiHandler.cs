/*
 * Fetches states from the common enrollment service and keeps the last successful result in memory
 * for later reads. GetAllStatesAsync is the only place the cache is written, and
 * GetStateCacheAsync just hands back whatever it holds, which is null until a fetch has succeeded.
 * GetStatesDetails returns a deferred function that runs a fresh fetch each time it is invoked,
 * and so refreshes the cache on each success.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;

// ReSharper disable once CheckNamespace

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Created in order to invoke the <see cref="IEnrollCommonService" /> methods from the Api and handle
    /// any exceptions caused by an invalid call result
    /// </summary>
    public sealed class EnrollCommonApiHandler : IEnrollCommonApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IEnrollCommonService _enrollCommonService;
        private readonly IErrorService _errorService;
        /// <summary>
        /// Null until the first non-null service response; a failed or null-returning fetch leaves
        /// the earlier value in place.
        /// </summary>
        private IEnumerable<State> _states;

        /// <summary>
        ///     Constructor.
        /// </summary>
        public EnrollCommonApiHandler(IAnalyticService analyticService, IEnrollCommonService enrollCommonService,
            IErrorService errorService)
        {
            _analyticService = analyticService ?? throw new ArgumentNullException(nameof(analyticService));
            _enrollCommonService = enrollCommonService ?? throw new ArgumentNullException(nameof(enrollCommonService));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
        }

        /// <inheritdoc/>
        public async Task<IEnumerable<State>> GetAllStatesAsync(IEnumerable<string> includeStateTypes = null,
            CancellationToken cancellationToken = default)
        {
            try
            {
                var response =
                    await TaskHelpers.RunSynchronouslyAsync(() =>
                        _enrollCommonService.GetStates(cancellationToken, includeStateTypes));
                if (response == null)
                {
                    // Thrown inside the try, so the catch below turns a null response into
                    // ApiCallFailedException like any service error.
                    throw new ApiErrorException(CommonErrorCodes.ApiItemNotFound);
                }

                // Assigns the cache and returns the same instance, so later cache reads see
                // exactly what this call returned.
                return _states = response;
            }
            catch (ApiErrorException err)
            {
                throw new ApiCallFailedException(err);
            }
        }

        public Task<IEnumerable<State>> GetStateCacheAsync() => Task.FromResult(_states);

        public Func<Task<IEnumerable<State>>> GetStatesDetails(CancellationToken cancellationToken, IEnumerable<string> includeStateTypes = null)
            => () => GetAllStatesAsync(includeStateTypes, cancellationToken);
    }
}
