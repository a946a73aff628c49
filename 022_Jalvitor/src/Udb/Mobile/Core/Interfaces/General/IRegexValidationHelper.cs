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
        bool ZipCodeIsValid(string zipCode) => zipCode != null && System.Text.RegularExpressions.Regex.IsMatch(zipCode, @"^\d{5}(-\d{4})?$");
    }
}
