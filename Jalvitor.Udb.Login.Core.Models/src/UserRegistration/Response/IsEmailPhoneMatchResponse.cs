/*
 * Reports separately whether the email and the phone number matched. Each flag starts false, so a
 * flag that was never set looks the same as a mismatch.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models.UserRegistration.Response
{
    public sealed class IsEmailPhoneMatchResponse
    {
        public bool IsEmailMatch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _isEmailMatch = value;
        }
        public bool IsPhoneMatch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _isPhoneMatch = value;
        }
        #region Privates
        private bool _isEmailMatch;
        private bool _isPhoneMatch;      
        #endregion
    }
}
