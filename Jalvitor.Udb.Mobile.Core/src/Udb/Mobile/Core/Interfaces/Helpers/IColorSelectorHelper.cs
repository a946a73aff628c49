/*
 * Declares an interface with no members; implementers need provide nothing to satisfy it.
 */
using Xamarin.CommunityToolkit.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IColorSelectorHelper
    {
    }
}
