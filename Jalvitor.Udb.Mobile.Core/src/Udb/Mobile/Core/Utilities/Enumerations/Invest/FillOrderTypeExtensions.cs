using Jalvitor.Udb.Login.Core.Enums;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    public static class FillOrderTypeExtensions
    {
        /// <summary>The fill type's description (its name when it has none).</summary>
        public static string FillTypeDescription(this TradingFillType fillType) => fillType.GetDescription();
    }
}
