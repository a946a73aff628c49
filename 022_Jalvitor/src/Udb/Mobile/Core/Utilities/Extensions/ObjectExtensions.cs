using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions;

public static class ObjectExtensions
{
    /// <summary>
    /// "Name=value" for each readable property of the object that holds a value.
    /// </summary>
    public static IEnumerable<string> GetPropertiesValues(this object target)
        => target.GetType().GetProperties()
                 .Where(property => property.CanRead && property.GetIndexParameters().Length == 0)
                 .Select(property => (property.Name, Value: property.GetValue(target)))
                 .Where(pair => pair.Value is not null)
                 .Select(pair => $"{pair.Name}={pair.Value}");
}
