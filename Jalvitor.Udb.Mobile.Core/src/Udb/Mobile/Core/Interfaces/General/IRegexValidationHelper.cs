namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Checks the text of the app's forms against their patterns.
    /// </summary>
    public interface IRegexValidationHelper
    {
        /// <summary>A social security number: nine digits.</summary>
        bool SSNIsValid(string ssn) => ssn != null && System.Text.RegularExpressions.Regex.IsMatch(ssn, @"^\d{9}$");

        /// <summary>A ZIP code: five digits, or ZIP+4 (XXXXX-XXXX).</summary>
        bool ZipCodeIsValid(string zipCode) => new Utilities.Helpers.Validations.UsZipCodeRequired().Check(zipCode);

        /// <summary>
        /// The filter of a field (its key) among the filters given as JSON (a list of
        /// RegexValidationModel); false when there is none.
        /// </summary>
        bool GetFilterByKey(string filtersJson, string key, out Models.RegexValidationModel filter)
        {
            filter = string.IsNullOrEmpty(filtersJson) ? null
                : System.Linq.Enumerable.FirstOrDefault(Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Models.RegexValidationModel>>(filtersJson), f => f.Key == key);
            return filter != null;
        }

        /// <summary>
        /// A field's text checked against its filter: the text trimmed, valid when it matches the
        /// filter's pattern (with no filter for the field, when it is not empty).
        /// </summary>
        void Validate(string filtersJson, string key, string value, out string result, out bool isValid)
        {
            result = value?.Trim() ?? string.Empty;
            isValid = GetFilterByKey(filtersJson, key, out var filter)
                ? System.Text.RegularExpressions.Regex.IsMatch(result, filter.Pattern)
                : result.Length > 0;
        }

        /// <summary>
        /// A target account with the characters the filters' masks add taken out of its number (only
        /// its digits stay); false when there is no account.
        /// </summary>
        bool TryRemoveCustomValidation(ref Jalvitor.Udb.Models.DirectDeposit.SwitchDetailsWithOtherData account, out Jalvitor.Udb.Models.DirectDeposit.SwitchDetailsWithOtherData result, System.Collections.Generic.List<Models.RegexValidationModel> filters)
        {
            result = account == null ? null : new Jalvitor.Udb.Models.DirectDeposit.SwitchDetailsWithOtherData
            {
                AccountNumberOrwiseTaxIdentifier = new string(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(account.AccountNumberOrwiseTaxIdentifier ?? string.Empty, char.IsDigit)))
            };
            return result != null;
        }
    }
}
