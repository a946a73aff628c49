namespace Jalvitor.Financial.Portal.Api.Core.Domain.Catalog
{
    public enum AdminSection
    {
        /// <summary>
        /// Members after Dda number 2 to 7 implicitly. Inserting one renumbers every later member.
        /// </summary>
        Dda = 1,
        Sav,
        Loan,
        Cd,
        Credit,
        Other,
        Unknown
    }
}
