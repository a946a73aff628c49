/*
 * Decides whether the user can be signed in with biometrics. The Face ID and Touch ID flags are
 * set from outside, and either one allows a fingerprint prompt through the fingerprint service,
 * whose outcome is the answer. The flags and the request view model are plain stored values with
 * no checks. CheckAutoLogin reads the flags, so they must be set before it runs, and it raises the
 * finish flag however it ends.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Device = Xamarin.Forms.Device;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed class BiometricLoginService : IBiometricLoginService
    {
        private readonly IFingerPrintService _fingerPrintService;
        private readonly IFingerPrintIntegrationHelper _fingerPrintIntegrationHelper;
        private readonly IDependencyService _dependencyService;
        private readonly IXamarinFormsDevice _xamarinFormsDevice;
        private readonly IPreferencesService _preferencesService;
        private readonly IErrorService _errorService;

        /// <summary>
        /// Set through IsFaceIdEnabled; this flag or isTouchSuccess lets CheckAutoLogin prompt.
        /// </summary>
        private bool isFaceIdSuccess;
        private bool isTouchSuccess;

        /// <summary>
        /// Public, and set to true in CheckAutoLogin's finally block, so it becomes true after a
        /// false return, a passed check or an exception alike; nothing here sets it back to false.
        /// </summary>
        public bool isCheckAutoLoginFinish = false;

        private BiometricIdentityRequestViewModel _biometricIdentityRequestViewModel;

        [MethodImpl(MethodImplOptions.NoInlining)]
		public BiometricLoginService(IFingerPrintService fingerPrintService,
			IFingerPrintIntegrationHelper fingerPrintIntegrationHelper,
			IDependencyService dependencyService,
			IXamarinFormsDevice xamarinFormsDevice,
			IPreferencesService preferencesService,
			IErrorService errorService)
		{
			_fingerPrintService = fingerPrintService;
			_fingerPrintIntegrationHelper = fingerPrintIntegrationHelper;
			_dependencyService = dependencyService;
			_xamarinFormsDevice = xamarinFormsDevice;
			_preferencesService = preferencesService;
			_errorService = errorService;
		}

		/// <summary>
		/// Write-only: the value can be set here, and only CheckAutoLogin reads the field behind
		/// it.
		/// </summary>
		public bool IsFaceIdEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				isFaceIdSuccess = value;
			}
		}

		/// <summary>
		/// Write-only like IsFaceIdEnabled; its field is read only by CheckAutoLogin.
		/// </summary>
		public bool IsTouchIdEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				isTouchSuccess = value;
			}
		}

		/// <summary>
		/// Keeps the latest request view model that was set.
		/// </summary>
		public BiometricIdentityRequestViewModel biometricIdentityRequestViewModel
        {
            get => _biometricIdentityRequestViewModel;
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_biometricIdentityRequestViewModel = value;
			}
		}

		/// <summary>
		/// Signs the user in with the device's biometrics when Face ID or Touch ID is enabled and the
		/// sensor is available; true when the biometric check passed.
		/// </summary>
		public async Task<bool> CheckAutoLogin(int user)
		{
			try
			{
				// If both flags are false, or there is no sensor, this returns false without
				// prompting; the finally block still marks the check finished.
				if (!(isFaceIdSuccess || isTouchSuccess) || !_fingerPrintService.IsFingerprintAvailable())
					return false;
				var result = await _fingerPrintService.AuthenticateFingerprintAsync();
				// A null result and a Status other than true both give false, so only an explicit
				// success signs in.
				return result?.Status == true;
			}
			finally
			{
				isCheckAutoLoginFinish = true;
			}
		}
	}
}
