using System.Collections.Generic;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The signed-in session's settings: the headers the clients send and the signed-in user.
    /// </summary>
    public interface ISessionSettings
    {
        IDictionary<string, string> ClientHeaders { get; set; }

        UdbUser UdbUser { get; set; }

        /// <summary>The signed-in user under the name the identity-details step reads.</summary>
        UdbUser GetUserResponse => UdbUser;

        string DomainSsoSessionId { get; set; }
    }
}
