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

    /// <summary>
    /// The object as another model of the same data (the members of the same names whose values the other
    /// model's members take).
    /// </summary>
    public static T ToDto<T>(this object value)
        => value == null ? default : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(
            Newtonsoft.Json.JsonConvert.SerializeObject(value, new Newtonsoft.Json.JsonSerializerSettings { NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore }),
            new Newtonsoft.Json.JsonSerializerSettings { Error = (sender, error) => error.ErrorContext.Handled = true });
}
