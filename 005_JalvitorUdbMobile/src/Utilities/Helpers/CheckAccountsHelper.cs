using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.ViewModels;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Holds only the preferences service injected through the constructor.
    /// </summary>
    public sealed class CheckAccountsHelper : ICheckAccountsHelper
    {
        private readonly IPreferencesService _preferencesService;

        public CheckAccountsHelper(IPreferencesService preferencesService)
        {
            _preferencesService = preferencesService;
        }
    }
}
