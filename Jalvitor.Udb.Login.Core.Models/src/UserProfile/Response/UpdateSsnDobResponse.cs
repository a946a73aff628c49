/*
 * Reports, as two separate flags, whether the SSN and the Dob were updated. Both start false, and
 * each is set independently, so one can be true while the other stays false.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models.UserProfile.Response
{
    public sealed class UpdateSsnDobResponse
    {
        public bool UpdatedSsn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _updatedSsn = value;
        }

        public bool UpdatedDob
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _updatedDob = value;
        }
        #region Privates
        private bool _updatedSsn;
        private bool _updatedDob;
        #endregion
    }
}
