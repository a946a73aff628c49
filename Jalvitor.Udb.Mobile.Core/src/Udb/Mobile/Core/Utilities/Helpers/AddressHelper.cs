/*
 * Builds picker lists of US states and territories from a code:name constant, looks up ZIP codes
 * and state text as ZipCodeDetails, and joins address parts into one line. The class is registered
 * with the Xamarin.Forms DependencyService. The constructor parses the constant once, and the
 * state lookup searches the States list it builds. A ZIP query goes to the recipients API handler
 * resolved from the view-model locator. The state name of the first place it returns is passed
 * through that same state lookup, and then the city is filled in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
[assembly: Xamarin.Forms.Dependency(typeof(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AddressHelper))]

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class AddressHelper : IAddressHelper
    {
        public List<ItemPicker<object>> States { get; private set; }

        public List<ItemPicker<object>> StatesCodes { get; private set; }

        public AddressHelper()
        {
            // The lists are filled here, before any lookup can run, because
            // GetZipCodeDataByCityAndState reads States without a null check.
            InitialiceStates();
        }

        /// <summary>
        /// The US states, the District of Columbia and the territories (code, name): public facts.
        /// </summary>
        const string UsStates = "AL:Alabama;AK:Alaska;AZ:Arizona;AR:Arkansas;CA:California;CO:Colorado;CT:Connecticut;DE:Delaware;DC:District of Columbia;FL:Florida;GA:Georgia;HI:Hawaii;ID:Idaho;IL:Illinois;IN:Indiana;IA:Iowa;KS:Kansas;KY:Kentucky;LA:Louisiana;ME:Maine;MD:Maryland;MA:Massachusetts;MI:Michigan;MN:Minnesota;MS:Mississippi;MO:Missouri;MT:Montana;NE:Nebraska;NV:Nevada;NH:New Hampshire;NJ:New Jersey;NM:New Mexico;NY:New York;NC:North Carolina;ND:North Dakota;OH:Ohio;OK:Oklahoma;OR:Oregon;PA:Pennsylvania;RI:Rhode Island;SC:South Carolina;SD:South Dakota;TN:Tennessee;TX:Texas;UT:Utah;VT:Vermont;VA:Virginia;WA:Washington;WV:West Virginia;WI:Wisconsin;WY:Wyoming;AS:American Samoa;GU:Guam;MP:Northern Mariana Islands;PR:Puerto Rico;VI:U.S. Virgin Islands";

        void InitialiceStates()
        {
            // Each ';' entry splits into [code, name]. Every entry in the constant has exactly one
            // colon; an entry without one would make state[1] throw in the next line.
            var states = UsStates.Split(';').Select(state => state.Split(':')).ToList();
            States = states.Select(state => new ItemPicker<object>(state[1], state[0], state[1], state[0])).ToList();
            // This list holds codes only: the code is passed for all four arguments.
            StatesCodes = states.Select(state => new ItemPicker<object>(state[0], state[0], state[0], state[0])).ToList();
        }

        /// <summary>
        /// The city and state of a ZIP code (a ZIP+4 by its first five digits), from the back end's ZIP
        /// look-up, waited for; null when it is not known.
        /// </summary>
        public ZipCodeDetails GetZipCodeData(string zipCode) => Task.Run(() => FindZipCode(zipCode)).GetAwaiter().GetResult();

        public async Task<ZipCodeDetails> FindZipCode(string zipCode)
        {
            // A null at any level of the API result, or an empty ZipCodes list, gives a null
            // place. Only the first place is used.
            var place = (await DependencyInjection.ViewModelLocator.Resolve<Interfaces.Helpers.Api.IRecipientsApiHandler>().GetZipCodeDetails(zipCode))?.ZipCodes?.FirstOrDefault();
            // The place's state name must match a known state name or code. Otherwise the result
            // is null and the city is never set.
            var details = place == null ? null : await GetZipCodeDataByCityAndState(place.StateName);
            if (details != null) details.City = place.LocationName;
            return details;
        }

        /// <summary>
        /// The state the text names (by name or code), in the US; null for an unknown one.
        /// </summary>
        public Task<ZipCodeDetails> GetZipCodeDataByCityAndState(string state)
        {
            // The input is trimmed and compared case-insensitively with each entry's Text and Id,
            // so either form of a state, in any case, can match.
            var match = States.FirstOrDefault(item => string.Equals(item.Text, state?.Trim(), StringComparison.OrdinalIgnoreCase) || string.Equals(item.Id, state?.Trim(), StringComparison.OrdinalIgnoreCase));
            return Task.FromResult(match == null ? null : new ZipCodeDetails { StateCode = match.Id, StateName = match.Text, Country = "US" });
        }

        /// <summary>
        /// Parts are trimmed and empty ones are dropped, with state and ZIP sharing one part. For
        /// example, ("1 Main St", null, "Austin", "TX", "78701", "US") gives "1 Main St, Austin, TX
        /// 78701, US". If state and ZIP are both blank, their part is a lone space, which the trim
        /// removes.
        /// </summary>
        public string GetFormattedAddress(string street, string address2, string city, string state, string zipCode, string country)
            => string.Join(", ", new[] { street, address2, city, $"{state} {zipCode}", country }
                .Select(part => part?.Trim()).Where(part => !string.IsNullOrEmpty(part)));

    }
}
