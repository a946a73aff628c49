/*
 * Enumerates kinds of account details; Generic is zero and so is the default value.
 */
namespace Jalvitor.Udb.Models.Accounts.Enums
{
    public enum UdbAccountDetailsType
    {
        Generic,
        LoanDetailsType,
        BankDetailsType,
        CreditCardDetailsType,
        InvestmentDetailsType,
        GenericAccountDetailsType
    }
}
