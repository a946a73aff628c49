using System.Runtime.CompilerServices;

using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>
    /// Adds the chosen OTP delivery method to everything FPParam already carries.
    /// </summary>
    public sealed class SOTPParam : FPParam
    {
        #region | Fields |
        OtpDeliveryMethod _authMethod;
        #endregion

        #region | Properties |
        public OtpDeliveryMethod AuthenticationMethod { set => _authMethod = value; }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SOTPParam()
        {

        }
    }

    /// <summary>
    /// Wraps an SOTPParam for navigation.
    /// </summary>
    public sealed class SelectOtpParam : ParamNavigation<SOTPParam>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SelectOtpParam()
        {
        }
    }
}
