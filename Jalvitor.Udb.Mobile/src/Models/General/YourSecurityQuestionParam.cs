/*
 * Holds data for the security question page. YSQParam carries a password token, a user name and
 * two request tokens. YourSecurityQuestionParam wraps one through ParamNavigation and holds the
 * question, the typed answer, and its own properties for the same three tokens.
 */
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Models.General
{
    public sealed class YSQParam
    {
        #region | Fields |
        System.Guid _passwordToken;
        string _userName;
        System.Guid _userSecurityQuestionRequestToken;
        /// <summary>
        /// All three Guids read Guid.Empty until set.
        /// </summary>
        System.Guid _unlockAccountRequestToken;
        #endregion

        #region | Properties |
        public System.Guid PasswordToken { get => _passwordToken; set => _passwordToken = value; }
        public string UserName { get => _userName; set => _userName = value; }
        public System.Guid UserSecurityQuestionRequestToken { get => _userSecurityQuestionRequestToken; set => _userSecurityQuestionRequestToken = value; }
        public System.Guid UnlockAccountRequestToken { get => _unlockAccountRequestToken; set => _unlockAccountRequestToken = value; }
        #endregion

        #region | Ctor |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public YSQParam()
        {

        }
        #endregion
    }

    public sealed class YourSecurityQuestionParam : ParamNavigation<YSQParam>
    {
        /// <summary>The question shown, the answer typed and the session's tokens.</summary>
        public string SecurityQuestion { get; set; }
        public string AnswerSecurityQuestion { get; set; }
        /// <summary>
        /// These tokens are separate from the like-named values in YSQParam, and nothing copies one
        /// into the other.
        /// </summary>
        public System.Guid Token { get; set; }
        public System.Guid UserSecurityQuestionRequestToken { get; set; }
        public System.Guid UnlockAccountRequestToken { get; set; }

        #region | Ctor |
        /// <summary>
        /// NoInlining keeps this empty constructor as its own call, so it is not inlined where
        /// instances are created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public YourSecurityQuestionParam()
        {
        }
        #endregion
    }
}
