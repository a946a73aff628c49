namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The pattern a form's field (its key) must match.
    /// </summary>
    public sealed class RegexValidationModel
    {
        public string Key { get; set; }
        public string Pattern { get; set; }
    }
}
