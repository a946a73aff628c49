using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Regex Validation Helper
    /// </summary>
    public sealed class RegexValidationHelper : IRegexValidationHelper
    {
    }
}
