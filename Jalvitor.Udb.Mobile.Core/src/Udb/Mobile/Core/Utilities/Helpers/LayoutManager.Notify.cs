/*
 * Forwards a property name to OnPropertyChanged for the class's other parts.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LayoutManager
    {
        void RaisePropertyChanged(string propertyName) => OnPropertyChanged(propertyName);
    }
}
