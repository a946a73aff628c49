using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Jalvitor.Udb.Models.DirectDeposit;

namespace Jalvitor.Udb.Mobile.Models.DirectDeposit
{
    /// <summary>
    /// What the manual income source screen reads of an income source: its name, its kind and its
    /// addresses, the street without its apartment or suite, and the account it pays into unmasked.
    /// </summary>
    public sealed partial class IncomeSourceDetails
    {
        public string Name => IncomeSourceName;
        public string SourceType { get; set; }
        public string EnrollmentId { get; set; }
        public List<DirectDepositAddress> AddressLocation { get; set; }

        /// <summary>
        /// The first address's street with a trailing apartment or suite (Apt, Suite, Unit, #) taken
        /// off, and that apartment or suite; null when there is no address.
        /// </summary>
        public (string street, string aptSuite)? AddressRemoveTrailingApartmentOrSuite()
        {
            if (AddressLocation?.FirstOrDefault() is not DirectDepositAddress address)
                return null;
            var match = Regex.Match(address.Street ?? string.Empty, @"^(.*?)[\s,]+((?:apt|suite|ste|unit|#)\.?\s*\S+)$", RegexOptions.IgnoreCase);
            return match.Success ? (match.Groups[1].Value, match.Groups[2].Value) : (address.Street, address.Line1);
        }

        /// <summary>
        /// The switch's target account, its number as the switch holds it.
        /// </summary>
        public StrongBox<SwitchDetailsWithOtherData> UnMaskTargetAccountNumber(IncomeSourceDetails details, SwitchDetails switchDetails) =>
            new StrongBox<SwitchDetailsWithOtherData>(switchDetails?.TargetAccount);
    }

    public sealed partial class DirectDepositAddress
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string StateCode => State;
        public string ZipCode => Zip;
        public string Street => Line2;
    }
}
