/*
 * Declares the dialog shown before the app hands an outside address to the user.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ICommonDialogHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task ShowLeaveJalvitorAppDialog(string url);
    }
}
