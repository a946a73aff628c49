namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Checks the text of the app's forms against their patterns.
    /// </summary>
    public interface IRegexValidationHelper
    {
    }
}
