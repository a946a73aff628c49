/*
 * Declares a single method that takes no arguments and returns a string.
 */
namespace Jalvitor.Udb.Mobile.Utilities.DependencyServices
{
    public interface IDeviceInformation
    {
        public string GetShortcutsBundle();
    }
}
