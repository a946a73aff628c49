/*
 * Wraps profile service calls for customer details, the user record and profile picture upload, so
 * that any failure is logged through the analytic service and the caller gets null instead of an
 * exception. The upload asks a platform picker, found through DependencyService, for a file path
 * and then returns the user from the upload response. Two members return delegates that start the
 * matching load only when invoked.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class ProfileServiceApiHandler : BaseHelper, Interfaces.Helpers.Api.IProfileServiceApiHandler
    {
        private readonly IUdbProfileService _udbProfileService;
        private readonly IAnalyticService _analyticService;

        /// <summary>
        /// The error service goes only to the base class; the other two services are stored as
        /// given, with no null checks.
        /// </summary>
        public ProfileServiceApiHandler(IErrorService errorService, IUdbProfileService udbProfileService, IAnalyticService analyticService)
            : base(errorService)
        {
            _udbProfileService = udbProfileService;
            _analyticService = analyticService;
        }

        public async Task<CustomerDetailsResponse> GetCustomerProfileInfo(CancellationToken cancellationToken)
        {
            try
            {
                return await _udbProfileService.GetCustomerDetails(cancellationToken);
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so callers get null instead of an exception
                // when the profile cannot be loaded.
                _analyticService.LogError(e, nameof(GetCustomerProfileInfo));
            }
            return null;
        }

        public async Task<UdbUser> UploadUserProfilePicture(CancellationToken cancellationToken)
        {
            try
            {
                // Nothing is uploaded and null is returned when the picker yields no path.
                var filePath = DependencyService.Get<IPickerService>().GetFilePath();
                // An empty path or a null path means no upload happens, and control falls through
                // to the null return below.
                if (!string.IsNullOrEmpty(filePath))
                {
                    var profilePictureRequest = await _udbProfileService.UploadOrReplaceProfilePictureAsync(filePath);
                    return profilePictureRequest.UdbUser;
                }
            }
            catch (Exception e)
            {
                // Upload and picker failures are logged and reported to the caller only as a null
                // result.
                _analyticService.LogError(e, nameof(UploadUserProfilePicture));
            }

            return null;
        }

        /// <summary>
        /// Nothing is fetched when this is called; each call of the returned delegate makes a new
        /// request using the token captured here.
        /// </summary>
        public System.Func<Task<CustomerDetailsResponse>> GetCustomerDetailsAsync(CancellationToken cancellationToken) => () => GetCustomerProfileInfo(cancellationToken);

        public System.Func<Task<UdbUser>> GetUdbUserAsync(CancellationToken cancellationToken) => () => GetUdbUserTaskAsync(cancellationToken);

        public async Task<UdbUser> GetUdbUserTaskAsync(CancellationToken cancellationToken)
        {
            try
            {
                return await _udbProfileService.GetUdbUser(cancellationToken);
            }
            catch (Exception e)
            {
                // As with profile info, failures here are logged under this method's name and end
                // in a null result.
                _analyticService.LogError(e, nameof(GetUdbUserTaskAsync));
            }
            return null;
        }
    }
}
