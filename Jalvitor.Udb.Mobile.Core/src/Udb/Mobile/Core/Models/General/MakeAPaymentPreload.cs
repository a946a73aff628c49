/*
 * Values to prefill a payment form; each is typed object, so readers must cast.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    public sealed class MakeAPaymentPreload
    {
        public object PayTo { get; set; }
        public object PayFrom { get; set; }
        public object Amount { get; set; }
        public object SelectDate { get; set; }
    }
}
