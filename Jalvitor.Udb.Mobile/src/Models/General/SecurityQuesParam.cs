/*
 * Holds the security-question step's navigation data. SQParam carries a user name, a password
 * token and an unlock-account request token. SecurityQuesParam passes one through ParamNavigation
 * and adds no fields.
 */
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Models.General
{
    public sealed class SQParam
    {
        #region | Fields |
        string _userName;
        System.Guid _passwordToken;
        /// <summary>
        /// Both tokens read Guid.Empty until set.
        /// </summary>
        System.Guid _unlockAccountRequestToken;
        #endregion

        #region | Properties |
        public string UserName { get => _userName; set => _userName = value; }
        public System.Guid PasswordToken { get => _passwordToken; set => _passwordToken = value; }
        public System.Guid UnlockAccountRequestToken { get => _unlockAccountRequestToken; set => _unlockAccountRequestToken = value; }
        #endregion

        #region | Ctor |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SQParam()
        {

        }
        #endregion
    }

    /// <summary>
    /// Holds only the inherited SourceClass and Param slots, with Param typed as SQParam.
    /// </summary>
    public sealed class SecurityQuesParam : ParamNavigation<SQParam>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SecurityQuesParam()
        {
        }
    }
}
