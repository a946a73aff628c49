using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Microsoft.IdentityModel.Tokens;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// JWT Security TokenHelper
    /// </summary>
    public sealed class JwtSecurityTokenHelper : IJwtSecurityTokenHelper
    {
    }
}
