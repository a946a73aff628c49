using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// Supplies state lists for address form pickers.
    /// </summary>
    public interface IAddressHelper
    {
        List<ItemPicker<object>> States { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Codes list kept apart from the names list above; each backs its own picker.
        /// </summary>
        List<ItemPicker<object>> StatesCodes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// The city and state of a ZIP+4 code (null when unknown).
        /// </summary>
        ZipCodeDetails GetZipCodeData(string zipCode);

        /// <summary>
        /// The state the text names (null when unknown).
        /// </summary>
        Task<ZipCodeDetails> GetZipCodeDataByCityAndState(string state);

        /// <summary>
        /// The address on one line: its parts that are not empty, the state and ZIP code together.
        /// </summary>
        string GetFormattedAddress(string street, string address2, string city, string state, string zipCode, string country);
    }
}
