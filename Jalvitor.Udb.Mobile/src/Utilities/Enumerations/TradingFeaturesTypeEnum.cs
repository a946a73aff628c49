using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// The attribute strings, not the member names, give the text form. JalvitorElite maps to
    /// "axoselite".
    /// </summary>
    public enum TradingFeaturesTypeEnum
    {
        [EnumDescription("axoselite")]
        JalvitorElite = 1,
        [EnumDescription("margin")]
        Margin = 2,
        [EnumDescription("options")]
        Options = 3
    }
}
