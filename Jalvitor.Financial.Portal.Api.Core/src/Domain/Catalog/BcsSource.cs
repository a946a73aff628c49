namespace Jalvitor.Financial.Portal.Api.Core.Domain.Catalog
{
    /// <summary>
    /// Tells UDB from which bcs source should be pulled
    /// </summary>
    public enum BcsSource
    {
        /// <summary>
        /// Bank is 0, so an unset source means Bank.
        /// </summary>
        Bank = 0,
        ODS = 1
    }
}
