namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Values 0–3 match Catalog.FacingBrand. Brivodor (4) exists only here, so casting it to the Catalog
    /// enum gives an unnamed value.
    /// </summary>
    public enum FacingBrand
    {
        NotSet = 0,

        Jalvitor = 1,

        Nationwide = 2,
        Ufb = 3,
        /// <summary>
        /// Admin portal, use master account corelation grabbing only
        /// </summary>
        Brivodor = 4,

        /// <summary>
        /// The self-directed trading vertical (a scheduled transfer edited from it is audited by the
        /// caller).
        /// </summary>
        Directrade = 5
    }
}
