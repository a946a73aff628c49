using System.Linq;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Services.General {
    /// <summary>
    /// Holds the customer number.
    /// </summary>
    public sealed class CIFService : ICIFService
    {
        private string cifNumber;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CIFService()
        {
        }

        public string CIFNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return cifNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                cifNumber = value;
            }
        }

        /// <summary>
        /// A member with a CIF number is a customer; without one, a member the bank holds accounts of
        /// (the home handler's bank accounts).
        /// </summary>
        public async System.Threading.Tasks.Task<bool> IsCustomer()
        {
            if (!string.IsNullOrEmpty(cifNumber))
                return true;
            var bank = await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IHomeApiHandler>().GetBankAccountsDataAsync()();
            return bank?.Internal?.Any() == true;
        }
    }
}
