/*
 * Carries a credit profile's value, date and items; the value and date can be set from outside but
 * read only inside this class.
 */
namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbCreditProfileContainer
    {
        public string CreditProfileValue { set; private get; }
        public System.DateTime? CreditProfileDate { set; private get; }
        public System.Collections.Generic.List<UdbCreditProfileItem> Items { get; set; }
    }
}
