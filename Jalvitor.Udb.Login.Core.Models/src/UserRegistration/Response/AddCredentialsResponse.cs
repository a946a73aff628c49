/*
 * Holds the token and dashboard URL strings of a result that is typed as IAuthenticationResponse.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces;

namespace Jalvitor.Udb.Login.Core.Models.UserRegistration.Response
{
    /// <summary>
    /// Registration result that also satisfies IAuthenticationResponse, so code taking that
    /// interface accepts it.
    /// </summary>
    public sealed class AddCredentialsResponse : IAuthenticationResponse
    {
        /// <summary>
        /// Readable and writable, and null until a caller sets it.
        /// </summary>
        public string Token
        {
            get => _token;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _token = value;
        }
        /// <summary>
        /// Has only a setter, so the URL can be assigned but cannot be read back through this
        /// class.
        /// </summary>
        public string DashboardUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _dashboardUrl = value;
        }
        #region Privates
        private string _token;
        private string _dashboardUrl;        
        #endregion
    }
}
