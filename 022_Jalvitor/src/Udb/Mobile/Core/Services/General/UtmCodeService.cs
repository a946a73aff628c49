using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Models.Marketing;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.SecureStorageKeys;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.NavigationPaths;
using Jalvitor.Udb.Mobile.Core.Extensions;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Holds the services needed to store campaign codes taken from incoming links.
    /// </summary>
    public sealed class UtmCodeService : IUtmCodeService
    {
        private ProductEnum _product;
        private ProductTypeEnum _producttype;
        private readonly IPreferencesService _preferencesService;
        private readonly INavigationService _navigationService;
        private readonly IApplicationProperties _applicationProperties;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UtmCodeService(IPreferencesService preferencesService, INavigationService navigationService, IApplicationProperties applicationProperties)
        {
            _preferencesService = preferencesService;
            _navigationService = navigationService;
            _applicationProperties = applicationProperties;
        }

        /// <summary>
        /// Get-only with no initializer or assignment here, so it stays null.
        /// </summary>
        public string ProductName { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public string PathToNavigate { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Write-only; the stored value is not read anywhere in this class.
        /// </summary>
        public ProductEnum Product
        {
            set
            {
                _product = value;
            }
        }

        public ProductTypeEnum ProductType
        {
            set
            {
                _producttype = value;
            }
        }

        /// <summary>
        /// Stores the code under LocalSettingsKeys.UTM_CODE and does not wait for the write to
        /// finish.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveUTMCodes(UTMCodeExtension utmCode)
        {
            // The task is discarded, so a failed write is never observed and the method returns
            // before the value is saved.
            _ = _preferencesService.SetStringAsync(LocalSettingsKeys.UTM_CODE, utmCode.ToString());
        }
    }
}
