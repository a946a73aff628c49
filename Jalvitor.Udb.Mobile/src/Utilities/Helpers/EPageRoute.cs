using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// A page the sign-in screens go to by its route, with the values it is opened with (the
    /// password reset's user and the tokens of the reset's earlier steps, handed on by name).
    /// </summary>
    public sealed class EPageRoute
    {
        public static readonly EPageRoute ResetPasswordPage = new EPageRoute(nameof(ResetPasswordPage));
        /// <summary>The shell's login item (its content's route is the page's name).</summary>
        public static readonly EPageRoute LoginPage = new EPageRoute("//" + nameof(LoginPage));

        EPageRoute(string route) => Route = route;

        public string Route { get; }
        public string Username { get; private set; }
        public Guid EmailOtp { get; private set; }
        public Guid UserSecurityQuestionRequestToken { get; private set; }
        public Guid UnlockAccountRequestToken { get; private set; }

        /// <summary>
        /// Reads the values the page is opened with, each under its own name.
        /// </summary>
        public void SetupParameters<TParam>(TParam parameter)
        {
            if (parameter is not IDictionary<string, object> values)
                return;
            Username = values.TryGetValue(nameof(Username), out var username) ? username as string : null;
            EmailOtp = TokenOf(values, nameof(EmailOtp));
            UserSecurityQuestionRequestToken = TokenOf(values, nameof(UserSecurityQuestionRequestToken));
            UnlockAccountRequestToken = TokenOf(values, nameof(UnlockAccountRequestToken));
        }

        static Guid TokenOf(IDictionary<string, object> values, string name)
            => values.TryGetValue(name, out var value) && Guid.TryParse(value?.ToString(), out var token) ? token : Guid.Empty;
    }
}
