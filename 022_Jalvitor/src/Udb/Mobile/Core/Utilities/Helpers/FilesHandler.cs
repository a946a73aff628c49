using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class FilesHandler : IFilesHandler
    {
    }
}
