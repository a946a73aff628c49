/*
 * The same three portfolio kinds as PortfolioType, in the same order and with the same values.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ManagedPortfolio
{
    public enum PortfolioTypeEnum
    {
        Basic,

        Custom,

        GlidePath
    }
}
