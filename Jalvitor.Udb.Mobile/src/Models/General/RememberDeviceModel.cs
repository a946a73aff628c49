/*
 * Pairs a user id with a remember-device choice held as bool?, so null is a third state apart from
 * true and false.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Models.General
{
    public sealed class RememberDeviceModel
    {
        #region | Fields |
        string _userId;
        bool? _rememberDevice;
        #endregion

        #region | Properties |
        public string UserId { get => _userId; set => _userId = value; }
        public bool? RememberDevice { get => _rememberDevice; set => _rememberDevice = value; }
        #endregion

        #region | Ctor |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RememberDeviceModel()
        {

        }
        #endregion
    }
}
