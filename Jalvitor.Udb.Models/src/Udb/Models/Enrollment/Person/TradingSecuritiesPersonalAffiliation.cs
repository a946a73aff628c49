/*
 * Holds an affiliation option as two strings, where Code reads and writes the same field as Name,
 * and Description the same field as DisplayName.
 */
namespace Jalvitor.Udb.Models.Enrollment.Person
{
    public sealed class TradingSecuritiesPersonalAffiliation
    {
        private string nameValue = null;
        private string displayNameValue = null;

        public string Name { get { return nameValue; } set { nameValue = value; } }
        public string DisplayName { get { return displayNameValue; } set { displayNameValue = value; } }
        public string Code { get { return nameValue; } set { nameValue = value; } }
        public string Description { get { return displayNameValue; } set { displayNameValue = value; } }
    }
}
