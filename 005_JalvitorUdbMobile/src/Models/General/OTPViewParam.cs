using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>
    /// Carries the user name and two tokens through OTPViewParam.
    /// </summary>
    public sealed class PTPViewram
    {
        #region | Fields |
        string _userName;
        System.Guid _passwordToken;
        /// <summary>
        /// An unassigned token stays Guid.Empty rather than null.
        /// </summary>
        System.Guid _userSecurityQuestionRequestToken;
        #endregion

        #region | Properties |
        public string UserName { set => _userName = value; }
        public System.Guid PasswordToken { set => _passwordToken = value; }
        public System.Guid UserSecurityQuestionRequestToken { set => _userSecurityQuestionRequestToken = value; }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PTPViewram()
        {

        }
    }

    public sealed class OTPViewParam : ParamNavigation<PTPViewram>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OTPViewParam()
        {
        }
    }
}
