/*
 * Carries a single flag saying whether the user's email was updated; it stays false unless it is
 * set.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models.UserProfile.Response
{
    public sealed class UpdateUserEmailResponse
    {
        public bool HasUpdatedEmail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hasUpdatedEmail = value;
        }
        #region Privates
        private bool _hasUpdatedEmail;
        #endregion

    }
}
