using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Checks on the text customers type into the forms.
    /// </summary>
    public static class ValidationHelpers
    {
        /// <summary>
        /// An alphabetic name: letters, and the spaces between its words.
        /// </summary>
        public static bool CheckIfValidAlphaName(string name)
        {
            return !string.IsNullOrEmpty(name) && name.All(c => char.IsLetter(c) || c == ' ');
        }
    }
}
