/*
 * Two masking choices: every character, or letters and digits only.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum MaskStyle
    {
        All,
        AlphaNumericOnly
    }
}
