using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary> A voice identifier integration helper. </summary>
    public sealed class VoiceIdIntegrationHelper : BaseHelper, Interfaces.Helpers.IVoiceIdIntegrationHelper
    {
        /// <summary> The authentication service. </summary>
        private readonly IAuthService _authService;

        /// <summary>
        /// This field starts as an empty string, not null. Code that reads it before any assignment
        /// can call string members on it without a null check.
        /// </summary>
        private string VoiceDeviceID = string.Empty;

        /// <summary> The preferences service. </summary>
        private readonly Interfaces.General.IPreferencesService _preferencesService = null;

        public VoiceIdIntegrationHelper(Interfaces.General.IErrorService errorService, IAuthService authService, Interfaces.General.IPreferencesService preferencesService)
            : base(errorService)
        {
            _authService = authService;
            _preferencesService = preferencesService;
        }

        /// <summary> Where the recording's progress goes; the device's recorder reports to it. </summary>
        public System.Action<int> ProgressChanged { get; private set; }

        public void SetProgressChangedDelegate(System.Action<int> progressChanged = null) => ProgressChanged = progressChanged;

        /// <summary> The attempts record. </summary>
        private string[] _attemptsRecord;

        /// <summary> Sets a record of the attempts. </summary>
        /// <value> A record of the attempts. </value>
        public string[] AttemptsRecord
        {
            // The property has a setter but no getter, so callers can store the attempts record
            // but never read it back through this property. A null array may be passed, since
            // nothing here rejects it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {

            }
        }
    }
}
