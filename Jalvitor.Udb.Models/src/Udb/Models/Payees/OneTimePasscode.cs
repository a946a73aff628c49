/*
 * A one-time passcode prompt: its label and the delivery methods offered for sending the code.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class OneTimePasscode
    {
        public string Label { get; set; }
        public DeliveryMethod[] DeliveryMethod { get; set; }
    }
}
