/*
 * Holds one product's account and routing numbers, name and vesting type, plus a status background
 * colour and read-only display texts.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared
{
    public sealed partial class ProductsModel
    {
        public string AccountNumber { get; set; }
        public string RoutingNumber { get; set; }
        public string ProductName { get; set; }
        public string VestingType { get; set; }
        public string AccountNumberTxt { get; }
        public string RoutingNumberTxt { get; }
        public Xamarin.Forms.Color StatusBackGroundColor { get; set; }
        public string ProductAndVestingText { get; }
    }
}
