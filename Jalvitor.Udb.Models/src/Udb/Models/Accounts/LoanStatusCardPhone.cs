/*
 * Holds one phone number in three forms set together by the constructor: the raw number, an
 * extension and a display string, with none derived from another here.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class LoanStatusCardPhone
    {
        public LoanStatusCardPhone(string phoneNumber, string extension, string formattedPhoneNumber)
        {
            PhoneNumber = phoneNumber;
            Extension = extension;
            FormattedPhoneNumber = formattedPhoneNumber;
        }
        
        public string PhoneNumber { get; set; }
        
        public string Extension { get; set; }
        
        public string FormattedPhoneNumber { get; set; }
    }
}
