/*
 * Holds a title as a name and a display name, each reachable under two property names.
 */
namespace Jalvitor.Udb.Models.Enrollment.Person
{
    /// <summary>
    /// Name and display name pair. Both start null.
    /// </summary>
    public sealed class CompanyTitle
    {
        private string nameValue = null;
        private string displayNameValue = null;

        public string Name { get { return nameValue; } set { nameValue = value; } }
        public string DisplayName { get { return displayNameValue; } set { displayNameValue = value; } }
        /// <summary>
        /// Code and Description share the fields behind Name and DisplayName, so setting Code to
        /// "VP" also makes Name read "VP".
        /// </summary>
        public string Code { get { return nameValue; } set { nameValue = value; } }
        public string Description { get { return displayNameValue; } set { displayNameValue = value; } }
    }
}
