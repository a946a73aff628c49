using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using LanguageResources = Jalvitor.Udb.Mobile.Core.Utilities.Resources.Languages.Documents;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Resources;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class FilesHandler : IFilesHandler
    {
    }
}
