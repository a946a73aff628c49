using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Identity.Client.Services;
using Jalvitor.Udb.Client.Constants;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Holds the token expiry time, authentication time and security service, all given through
    /// write-only setters.
    /// </summary>
    public sealed class RefreshTokenService : IRefreshTokenService
    {
        DateTime _expirationToken;
        DateTime _authTime;

        /// <summary>
        /// Not readonly, because it is set after construction through the SecurityService property.
        /// </summary>
        ISecurityService _securityService;

        readonly IErrorService _errorService;
        readonly IPreferencesService _preferenceService;




        public RefreshTokenService(IErrorService errorService,
                                       IPreferencesService preferencesService)
        {
            _errorService = errorService;
            _preferenceService = preferencesService;

        }

        /// <summary>
        /// Write-only; the value is kept for use inside this class.
        /// </summary>
        public DateTime ExpirationToken
        {
            set
            { _expirationToken = value; }
        }

        public DateTime AuthTime
        {
            set
            { _authTime = value; }
        }
        public ISecurityService SecurityService
        {
            get => _securityService;
            set
            {
                _securityService = value;
            }
        }

        /// <summary>
        /// Sends the stored session token of the signed-in user to the security service and stores
        /// the new one it gives back; false when it gives none.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> RenewTokenAsync()
        {
            var token = await _securityService.RefreshToken(new Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel.RefreshTokenRequest
            {
                Username = _preferenceService.Get(BaseViewModel.Constants.Common.LastEmail, string.Empty),
                Token = _preferenceService.Token
            }, System.Threading.CancellationToken.None);
            if (string.IsNullOrEmpty(token))
                return false;
            _preferenceService.Token = token;
            return true;
        }

        /// <summary>
        /// Renews the signed-in user's session through the security service (the request's token, the
        /// user's as stored when it names none); the new token is both the access and the refresh token.
        /// </summary>
        public async System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.RefreshTokenResponse> RefreshTokenAsync(Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel.RefreshTokenRequest request,
            string deviceId, string requestTime, string client, string bearer)
        {
            request.Username ??= _preferenceService.Get(BaseViewModel.Constants.Common.LastEmail, string.Empty);
            var token = await _securityService.RefreshToken(request, System.Threading.CancellationToken.None);
            return string.IsNullOrEmpty(token) ? null
                : new Jalvitor.Udb.Mobile.Core.Models.RefreshTokenResponse { Data = new Jalvitor.Udb.Mobile.Core.Models.RefreshTokenData { AccessToken = token, RefreshToken = token } };
        }
    }
}
