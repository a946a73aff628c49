using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The platform's screen reader, for views that announce a text: through the container's
    /// accessibility service.
    /// </summary>
    public static class SemanticScreenReader
    {
        public static void Announce(string text) => ViewModelLocator.Resolve<IAccessibilityService>().Announce(text);
    }
}
