namespace Jalvitor.Financial.Portal.Api.Core.Domain.Catalog
{
    public enum FacingBrand
    {
        /// <summary>
        /// Same numbers as Domain.FacingBrand but without Brivodor (4).
        /// </summary>
        NotSet = 0,
        Jalvitor = 1,
        Nationwide = 2,
        Ufb = 3
    }
}
