using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.Payees;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.DataGetters
{
    /// <summary>
    /// The update screen's members its file calls and holds nowhere: the payees it prefills from (by
    /// biller, as last read), the states picker and the ZIP code's details.
    /// </summary>
    public sealed partial class UpdatePayeeDataViewModel
    {
        private Dictionary<long, BillerPayee> Payees => (RecipientsData.Value ?? new List<Payee>())
            .GroupBy(payee => payee.BillerId)
            .ToDictionary(same => same.Key, same => new BillerPayee(same.First()));

        /// <summary>The states picker lists the states, each its code and name.</summary>
        private void SetState(IAddressHelper addressHelper)
            => State.ItemsSource = addressHelper.StatesCodes.Zip(addressHelper.States, (code, name) => (object)new KeyValuePair<string, string>(code.Value ?? code.Name, name.Name)).ToList();

        /// <summary>
        /// The states a biller's payee may be in: those of the country (the states list already set).
        /// </summary>
        private Task GetStatesByOrganizationAndCountry(long billerId, string country) => Task.CompletedTask;

        private async Task<ZipCodeShort> GetZipCodeDetails(string zipCode)
            => int.TryParse(zipCode?.Split('-')[0], out var zip) ? await ApiHandler.GetZipCodeDetailsAsync(zip) : null;

        /// <summary>A payee as the update screen prefills it: its biller, address, account, nickname and memo.</summary>
        private sealed class BillerPayee
        {
            public BillerPayee(Payee payee)
            {
                Biller = payee.Biller;
                BillerPayeeAddress = payee.BillingAddress ?? new Address();
                BillerPayeeAccount = new BillerPayeeAccountNumber { AccountNumber = payee.PaymentAccount };
                Nickname = payee.NickName;
            }

            public Biller Biller { get; }
            public Address BillerPayeeAddress { get; }
            public BillerPayeeAccountNumber BillerPayeeAccount { get; }
            public string Nickname { get; }
            public string Memo { get; }
        }

        private sealed class BillerPayeeAccountNumber
        {
            public string AccountNumber { get; set; }
        }
    }
}
