using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// A row of the results screen's list of opened products: the account's caption, the
    /// product's name and status, its status colour and the routing number's label.
    /// </summary>
    public sealed partial class ApplicationResult
    {
        public string Account { get; set; }
        public string ProductName { get; set; }
        public string ApplicationResultStatus { get; set; }
        public string ApplicationResultStatusTitle { get; set; }
        public Color BackGroundColor { get; set; }
        public string RoutingNumberLabel { get; set; }
    }
}
