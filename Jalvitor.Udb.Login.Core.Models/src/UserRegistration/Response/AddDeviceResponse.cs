/*
 * Carries one flag saying whether a device was added; a new instance holds false until the flag is
 * set.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models.UserRegistration.Response
{
    public sealed class AddDeviceResponse
    {
        public bool IsDeviceAdded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _isDeviceAdded = value;
        }
        #region Privates
        private bool _isDeviceAdded;
        #endregion
    }
}
