namespace Jalvitor.Financial.Portal.Api.Core.Domain.Catalog
{
    public enum AccountProfileType
    {
        /// <summary>
        /// Business takes 1 implicitly; adding a member before it shifts that number.
        /// </summary>
        Individual = 0,
        Business
    }
}
