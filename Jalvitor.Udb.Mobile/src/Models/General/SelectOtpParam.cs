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
        public OtpDeliveryMethod AuthenticationMethod { get => _authMethod; set => _authMethod = value; }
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
        /// <summary>
        /// The sign-in session the code is for, whose user, from which flow, and whether the
        /// registered contact details are used.
        /// </summary>
        public System.Guid SsoSession { get; set; }
        public string Username { get; set; }
        public string PageFrom { get; set; }
        public Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUser UdbUser { get; set; }
        public bool UseRegedInfo { get; set; }
        /// <summary>The password reset's screens before and after the code, the method chosen, and whether an earlier code is reused.</summary>
        public System.Type PreviousPageViewModelType { get; set; }
        public System.Type NextPageViewModelType { get; set; }
        public OtpDeliveryMethod OtpDeliveryMethod { get; set; }
        public bool RedoReset { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SelectOtpParam()
        {
        }
    }
}
