/*
 * Reports with two independent flags whether a username exists and whether a password exists. Both
 * start false, and the class holds no other state.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models.UserRegistration.Response
{
    public sealed class UsernamePasswordResponse
    {
        public bool HasUsername
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hasUsername = value;
        }
        public bool HasPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hasPassword = value;
        }
        #region Privates

        private bool _hasUsername;
        private bool _hasPassword;
        
        #endregion
    }
}
