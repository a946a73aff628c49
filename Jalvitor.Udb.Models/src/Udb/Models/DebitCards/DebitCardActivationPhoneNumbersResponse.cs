/*
 * Domestic and international phone numbers, settable from outside but readable only inside this
 * class.
 */
namespace Jalvitor.Udb.Models.DebitCards
{
    public sealed class DebitCardActivationPhoneNumbersResponse
    {
        public string Domestic { private get; set; }
        public string International { private get; set; }
    }
}
