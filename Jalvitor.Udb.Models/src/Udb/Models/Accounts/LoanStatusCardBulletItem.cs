/*
 * One label and value row of a loan status card, both given to the constructor and settable
 * afterwards.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class LoanStatusCardBulletItem
    {
        public LoanStatusCardBulletItem(string label, string value)
        {
            Label = label;
            Value = value;
        }
        
        public string Label { get; set; }
        
        public string Value { get; set; }
    }
}
