using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The signed-in user's context: the user's accounts (bank, trading), as the saving and investing chart sorts them.
    /// </summary>
    public static class LoginHelper
    {
        public static LoginContext CurrentContext { get; } = new LoginContext();
    }

    /// <summary>The signed-in user's accounts; none until they are read.</summary>
    public sealed class LoginContext
    {
        public List<VerticalAccount> Accounts { get; set; }
    }

    /// <summary>Records a failure caught, with where it was caught.</summary>
    public static class ExceptionTrackingHelper
    {
        public static void TrackException(System.Exception exception, string source)
            => Microsoft.AppCenter.Crashes.Crashes.TrackError(exception, new Dictionary<string, string> { { nameof(source), source } });
    }
}
