namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// The firm's values a brand bar shows: its name, representative, phone, the value shown at its
    /// right (the RIA screens hand the investor's name) and its right-hand text.
    /// </summary>
    public sealed partial class RIAFirm
    {
        public string RepresentativeName { get; set; }

        public string MarketValue { get; set; }

        public string Right { get; set; }

        public void LoadModel(string firmname, string representativeName, string phone, string marketValue, string right)
        {
            Name = firmname;
            RepresentativeName = representativeName;
            MobilePhone = phone;
            MarketValue = marketValue;
            Right = right;
        }
    }
}
