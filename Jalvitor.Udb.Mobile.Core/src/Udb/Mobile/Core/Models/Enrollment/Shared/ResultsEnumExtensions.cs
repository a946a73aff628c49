using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared
{
    /// <summary>
    /// The results screen's readings: the text of an enrollment code as it compares it with the back
    /// end's (its [Description] where it has one, else its name: the login's enum description,
    /// joined), a query's value by key, a product's name.
    /// </summary>
    public static class ResultsEnumExtensions
    {
        public static string GetDescription(this Enum value) => Jalvitor.Udb.Login.Core.Enums.EnumExtensions.GetDescription(value);

        public static string ToStringValue(this Enum value) => GetDescription(value);

        /// <summary>The value a query holds under the key, or none.</summary>
        public static string GetValue(this System.Collections.Generic.IDictionary<string, string> query, string key)
            => query != null && key != null && query.TryGetValue(key, out var value) ? value : null;

        /// <summary>A product's name, as its error texts put it: its description, else its name.</summary>
        extension(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.ProductType product)
        {
            public string Name => GetDescription(product);
        }
    }
}
