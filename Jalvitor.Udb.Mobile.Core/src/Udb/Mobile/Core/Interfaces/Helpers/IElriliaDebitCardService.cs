using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models;
using Jalvitor.Udb.Models.DebitCards;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The debit card activation the activation sheet runs: the bank's activation phone numbers, the
    /// cards of the account whose number ends with the four digits given, a card's activation, and the
    /// bank's page where a card is activated on line.
    /// </summary>
    public interface IElriliaDebitCardService
    {
        Task<DebitCardActivationPhoneNumbersResponse> GetDebitCardActivationPhoneNumbers(string accountLastFour);

        Task<IEnumerable<DebitCard>> GetDebitCardsByAccountNumber(string accountLastFour);

        Task<DebitCardActivationResult> ActivateDebitCard(int account, string duplicateNumber, string accountNumber);

        Task<DebitCardActivationReference> GetExternalDebiCardActivationReference(string version, string flow);
    }
}
