using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared
{
    /// <summary>
    /// The text of an enrollment code as the results screen compares it with the back end's: its
    /// [Description] where it has one, else its name (the login's enum description, joined).
    /// </summary>
    public static class ResultsEnumExtensions
    {
        public static string GetDescription(this Enum value) => Jalvitor.Udb.Login.Core.Enums.EnumExtensions.GetDescription(value);

        public static string ToStringValue(this Enum value) => GetDescription(value);

        /// <summary>A product's name, as its error texts put it: its description, else its name.</summary>
        extension(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.ProductType product)
        {
            public string Name => GetDescription(product);
        }
    }
}
