using System;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    /// <summary>The standard application's workflow that a card's title names.</summary>
    public sealed class SltEmployeeType
    {
        public SDTOptions? SelectedWorkFlow { get; set; }
    }

    public static class SltEmployeeTypeExtensions
    {
        /// <summary>
        /// The workflow whose description or name the title holds (ignoring case); none when it names none.
        /// </summary>
        public static SltEmployeeType ToSltEmployeeType(this string title) => new SltEmployeeType
        {
            SelectedWorkFlow = string.IsNullOrWhiteSpace(title) ? null : Enum.GetValues(typeof(SDTOptions)).Cast<SDTOptions>()
                .Where(o => title.IndexOf(o.Description(), StringComparison.OrdinalIgnoreCase) >= 0 || title.IndexOf(o.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(o => (SDTOptions?)o).FirstOrDefault()
        };
    }
}
