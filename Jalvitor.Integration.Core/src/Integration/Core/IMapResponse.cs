/*
 * Holds keyed response values, single values and string lists mapped separately.
 */
using System.Collections.Generic;
namespace Jalvitor.Integration.Core
{
    public interface IMapResponse
    {
        Dictionary<string, object> MappedResults { get; }

        Dictionary<string, List<string>> MappedListResults { get; }
    }
}
