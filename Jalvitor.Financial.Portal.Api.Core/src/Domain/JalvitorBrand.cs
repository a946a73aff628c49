namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// The brand a user's brand properties belong to, stored as its number.
    /// </summary>
    public enum JalvitorBrand
    {
    }
}
