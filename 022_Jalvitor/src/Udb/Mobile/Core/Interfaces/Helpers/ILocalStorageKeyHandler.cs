using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILocalStorageKeyHandler
    {
        /// <summary>
        /// The id of the user's organization, as stored on the device (0 when none is stored).
        /// </summary>
        System.Threading.Tasks.Task<int> GetOrganizationIdAsync();

        /// <summary>
        /// The local storage key of a block, by its core name.
        /// </summary>
        string GetKey(string name);

        /// <summary>
        /// The parts of the value cached under the name (space separated), or null when none is.
        /// </summary>
        string[] GetCachedKey(string name);

        /// <summary>
        /// The storage key of the user's choice to leave loans and cards out of the net worth.
        /// </summary>
        string ExcludeLoansAndCardsNetWorthKey { get; }

        /// <summary>
        /// The storage keys of the loan payment being made and of the customer's contact id.
        /// </summary>
        string MakePaymentModelKey => GetKey(nameof(MakePaymentModelKey));
        string ZcontactIdKey => GetKey(nameof(ZcontactIdKey));
    }
}
