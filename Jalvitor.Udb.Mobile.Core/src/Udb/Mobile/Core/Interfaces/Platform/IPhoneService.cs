/*
 * Declares what a platform must supply to call a given number and to expose its phone dialer.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    public interface IPhoneService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void CallNumber(string number);

        Helpers.IPhoneDialer PhoneDialer { get; }
    }
}
