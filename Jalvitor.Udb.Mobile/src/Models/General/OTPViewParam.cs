/*
 * Holds what the one-time-code page is opened with. PTPViewram carries a user name, a password
 * token and a security-question request token. OTPViewParam wraps one through ParamNavigation and
 * adds the sign-in session, user name, origin page, the API's login response, authentication info
 * and user, and a flag for registered info.
 */
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Models.General
{
    public sealed class PTPViewram
    {
        #region | Fields |
        string _userName;
        /// <summary>
        /// Both tokens are Guids and read Guid.Empty until set.
        /// </summary>
        System.Guid _passwordToken;
        System.Guid _userSecurityQuestionRequestToken;
        #endregion

        #region | Properties |
        public string UserName { get => _userName; set => _userName = value; }
        public System.Guid PasswordToken { get => _passwordToken; set => _passwordToken = value; }
        public System.Guid UserSecurityQuestionRequestToken { get => _userSecurityQuestionRequestToken; set => _userSecurityQuestionRequestToken = value; }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PTPViewram()
        {

        }
    }

    public sealed class OTPViewParam : ParamNavigation<PTPViewram>
    {
        /// <summary>
        /// What the code page is opened with: the sign-in session and its user, the flow it comes
        /// from, the code already asked for and the sign-in's answer.
        /// </summary>
        public System.Guid SsoSession { get; set; }
        /// <summary>
        /// This Username is separate from PTPViewram's UserName, and setting one does not set the
        /// other.
        /// </summary>
        public string Username { get; set; }
        public string PageFrom { get; set; }
        public Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbLoginOtpResponse UdbManagerResponse { get; set; }
        public Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels.UdbAuthenticationInfo AuthInfo { get; set; }
        public Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUser UdbUser { get; set; }
        /// <summary>
        /// Reads false until a caller sets it.
        /// </summary>
        public bool UseRegedInfo { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OTPViewParam()
        {
        }
    }
}
