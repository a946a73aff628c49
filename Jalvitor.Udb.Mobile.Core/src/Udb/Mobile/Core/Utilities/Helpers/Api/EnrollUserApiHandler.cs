/*
 * Passes enrollment and identity calls to the enrollment and auth services. CreateUserAsync sends
 * its request at once and awaits it, letting any exception reach the caller. The other three
 * methods send nothing themselves: each returns a delegate that makes the service call every time
 * it is invoked, so the caller decides when the request runs and can repeat it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Identity;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Resources;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed partial class EnrollUserApiHandler : IEnrollUserApiHandler
    {
        #region Fields

        private readonly IAnalyticService _analyticService;
        private readonly IEnrollUserService _enrollUserService;
        private readonly IErrorService _errorService;
        private readonly IAuthService _authService;

        #endregion

        #region Constructor

        /// <summary>
        /// All four dependencies are stored; the enrollment and auth services make the calls.
        /// </summary>
        public EnrollUserApiHandler(
            IAnalyticService analyticService,
            IEnrollUserService enrollUserService,
            IErrorService errorService,
            IAuthService authService)
        {
            (_analyticService, _enrollUserService, _errorService, _authService) = 
            (analyticService, enrollUserService, errorService, authService);
        }

        #endregion

        #region Public Functions
        

        /// <summary>
        /// There is no try/catch here, so a failure or cancellation from Create reaches the caller
        /// as an exception.
        /// </summary>
        public async Task<JalvitorResult> CreateUserAsync(Guid token, CancellationToken cancellationToken)
        {
            return await _enrollUserService.Create(token, cancellationToken);
        }

        /// <summary>
        /// The delegate captures token and cancellationToken, so invoking it twice sends two
        /// verification requests with the same values.
        /// </summary>
        public Func<Task<JalvitorResult>> VerifyGuid(Guid token, CancellationToken cancellationToken)
            => () => _enrollUserService.VerifyGuid(token, cancellationToken);

        public Func<Task<IdentityUserInfo>> GetUser(CancellationToken cancellationToken = default)
            => () => _enrollUserService.GetUserInfo(cancellationToken);

        /// <summary>
        /// This goes to the auth service rather than the enrollment service, and the request object
        /// is captured and read only when the delegate runs.
        /// </summary>
        public Func<Task<UdbUpdateSsnDobResponse>> UpdateSsnDob(UdbUpdateSsnDobRequest udbUpdateSsnDobRequest, CancellationToken cancellationToken = default)
            => () => _authService.UpdateSsnDob(udbUpdateSsnDobRequest, cancellationToken);

        #endregion

    }
}
