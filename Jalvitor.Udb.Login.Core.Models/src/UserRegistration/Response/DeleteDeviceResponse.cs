/*
 * Carries one flag saying whether a device was deleted; a new instance holds false until the flag
 * is set.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models.UserRegistration.Response
{
    public sealed class DeleteDeviceResponse
    {
        public bool IsDeviceDeleted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _isDeviceDeleted = value;
        }
        #region Privates
        private bool _isDeviceDeleted;        
        #endregion
    }
}
