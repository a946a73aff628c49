using Jalvitor.Udb.Login.Core.Enums;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    public static class FillOrderTypeExtensions
    {
        /// <summary>The fill type's description (its name when it has none).</summary>
        public static string FillTypeDescription(this FillOrderType fillType) => fillType.GetDescription();
    }
}
