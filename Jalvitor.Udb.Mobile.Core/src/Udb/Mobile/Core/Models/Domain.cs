namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A managed portfolio formula the formula sheet offers: its description and the contract it
    /// belongs to.
    /// </summary>
    public sealed class Domain
    {
        public string ManagedPortfolioDesc { get; set; }

        public string ParentContractNumber { get; set; }
    }
}
