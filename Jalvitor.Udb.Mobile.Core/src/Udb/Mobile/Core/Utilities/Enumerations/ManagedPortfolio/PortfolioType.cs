/*
 * Portfolio kinds Basic, Custom and GlidePath, numbered 0, 1 and 2.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ManagedPortfolio
{
    public enum PortfolioType
    {
        Basic,

        Custom,

        GlidePath
    }
}
