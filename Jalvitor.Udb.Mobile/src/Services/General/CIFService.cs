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
        /// The CIF acted on: the member's CIF number, the non-customer's CIF while none is held.
        /// </summary>
        public Jalvitor.Udb.Mobile.Core.Models.CifInformation CurrentCif
        {
            get => currentCif ??= new Jalvitor.Udb.Mobile.Core.Models.CifInformation { BankingHash = cifNumber ?? Jalvitor.Udb.Mobile.Core.Constants.General.CustomerConstants.NonCustomerCIF };
            set => currentCif = value;
        }
        private Jalvitor.Udb.Mobile.Core.Models.CifInformation currentCif;
        /// <summary>The CIF acted on before the current one (an employee's customer); the current one while no other was.</summary>
        public Jalvitor.Udb.Mobile.Core.Models.CifInformation PreviousCif { get => previousCif ?? CurrentCif; set => previousCif = value; }
        private Jalvitor.Udb.Mobile.Core.Models.CifInformation previousCif;
        public Jalvitor.Udb.Mobile.Core.Models.GuardianInformation GuardianInfo { get; set; } = new Jalvitor.Udb.Mobile.Core.Models.GuardianInformation();
        public string CurrentPageName { get; set; } = string.Empty;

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
