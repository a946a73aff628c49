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
        /// The city and state of a ZIP code (null when unknown).
        /// </summary>
        Task<ZipCodeDetails> FindZipCode(string zipCode) => Task.FromResult(GetZipCodeData(zipCode));

        /// <summary>
        /// The address on one line: its parts that are not empty, the state and ZIP code together.
        /// </summary>
        string GetFormattedAddress(string street, string address2, string city, string state, string zipCode, string country);

        /// <summary>
        /// The messages a street address line fails: the first when it holds no letter or digit,
        /// the second when it holds a character other than letters, digits, spaces and # . , ' - /.
        /// </summary>
        Task<List<string>> StreetAddressValidationAsync(string address, string invalidMessage, string charactersMessage)
        {
            var messages = new List<string>();
            if (!System.Linq.Enumerable.Any(address ?? string.Empty, char.IsLetterOrDigit))
                messages.Add(invalidMessage);
            if (!System.Text.RegularExpressions.Regex.IsMatch(address ?? string.Empty, @"^[A-Za-z0-9 #.,'/-]*$"))
                messages.Add(charactersMessage);
            return Task.FromResult(messages);
        }
    }
}
