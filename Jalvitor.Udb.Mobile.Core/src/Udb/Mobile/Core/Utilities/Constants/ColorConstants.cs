using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The names of the colours an organization's settings can name (the named colours of Xamarin.Forms).
    /// </summary>
    public static class ColorConstants
    {
        public static IEnumerable<string> Items { get; } = typeof(Color)
            .GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(field => field.FieldType == typeof(Color))
            .Select(field => field.Name)
            .ToList();
    }
}
