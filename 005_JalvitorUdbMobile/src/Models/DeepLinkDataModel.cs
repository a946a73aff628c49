using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// Holds the target page and path of a deep link; both values are write-only.
    /// </summary>
    public sealed class DeepLinkDataModel
    {
        private DeepLinkPageEnum deepLinkPageEnum;
        private string path;

        public DeepLinkPageEnum DeepLinkPageEnum { set => deepLinkPageEnum = value; }
        public string Path { set => path = value; }

    }
}
