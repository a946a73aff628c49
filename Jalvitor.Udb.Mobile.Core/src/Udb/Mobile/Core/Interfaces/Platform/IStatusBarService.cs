/*
 * Declares two platform queries returning the status bar and bottom navigation bar heights as
 * doubles.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    public interface IStatusBarService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        double GetStatusBarHeight();
        [MethodImpl(MethodImplOptions.NoInlining)]
        double GetBottomNavigationBarHeight();
    }
}
