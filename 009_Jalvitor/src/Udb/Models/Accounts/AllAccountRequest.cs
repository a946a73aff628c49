namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Each flag turns on one group of accounts; all default to false, so an empty request includes
    /// nothing.
    /// </summary>
    public sealed partial class AllAccountRequest
    {
        public bool IncludeBank { get; set; }
        public bool IncludeBorrow { get; set; }
        public bool IncludeInvest { get; set; }
        public bool IncludeExternal { get; set; }
        public bool IncludeClosed { get; set; }
        public bool IncludeCreditCard { get; set; }
        public bool IncludeOther { get; set; }
        public bool IncludeIxdezo { get; set; }
    }
}
