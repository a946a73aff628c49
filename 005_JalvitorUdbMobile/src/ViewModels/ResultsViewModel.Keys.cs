using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ResultsViewModel
    {
        /// <summary>The query key of the kind of application the results were opened for.</summary>
        private const string APPLICATION_TYPE = nameof(APPLICATION_TYPE);

        /// <summary>
        /// The session's security as the results screen reads it: the session's token, and whether
        /// the session is signed in (its calls then go with the token).
        /// </summary>
        private static class Security
        {
            public static string CurrentToken => App.JWT;

            public static Task<bool> AuthenticationNeededAsync() => Task.FromResult(!string.IsNullOrEmpty(CurrentToken));
        }
    }
}
