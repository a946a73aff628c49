/*
 * Holds what the forgot-password flow passes between pages. FPParam carries the password token,
 * user name, a one-time-code test value and masked phone and email. ForgotPasswordParam wraps an
 * FPParam through ParamNavigation and also holds its own token, challenge and type.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>
    /// Left unsealed because SOTPParam extends it with a delivery method.
    /// </summary>
    public class FPParam
    {
        #region | Fields |
        /// <summary>
        /// A Guid, so it reads Guid.Empty until set.
        /// </summary>
        System.Guid _passwordToken;
        string userName;
        string _otpTest;
        string _maskPhone;
        string _maskEmail;
        #endregion

        #region | Properties |
        public System.Guid PasswordToken { get => _passwordToken; set => _passwordToken = value; }
        public string UserName { get => userName; set => userName = value; }
        public string OtpTest { set => _otpTest = value; }
        public string MaskPhone { set => _maskPhone = value; }
        public string MaskEmail { set => _maskEmail = value; }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FPParam()
        {

        }
    }

    public sealed class ForgotPasswordParam : ParamNavigation<FPParam>
    {
        /// <summary>
        /// The password token the reset answers, the challenge method chosen (null when none) and the
        /// method the code goes by.
        /// </summary>
        public System.Guid Token { get; set; }
        public string Challege { get; set; }
        public string Type { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ForgotPasswordParam()
        {
        }
    }
}
