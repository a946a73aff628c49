using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Payees;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient
{
    public sealed partial class VerifyAddressViewModel
    {
        /// <summary>
        /// Validates the customer's account with the biller chosen; the answer's selection tells whether
        /// the address may be used. A refused validation keeps no selection.
        /// </summary>
        private async Task ValidateBillAddress()
        {
            var validation = (await ApiHandler.ValidateBillerAccountAsync(new ValidateBillerAccountNumberRequest
            {
                Id = UserContext.SelectedRecipientId ?? 0,
                AccountNumber = UserContext.BillAccountNumber
            })).Item1;
            _billerAccountValidation.SelectionInformation = validation?.SelectionInformation;
        }
    }
}
