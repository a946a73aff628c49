namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>A rule of a text input: it holds when the text is letters (and spaces) only.</summary>
    public sealed class LettersValidationModel : Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IValidationRule<string>
    {
        public bool Check(string value) => value != null && System.Linq.Enumerable.All(value, character => char.IsLetter(character) || char.IsWhiteSpace(character));
    }

    /// <summary>A rule of a text input: it holds when a text is given.</summary>
    public sealed class RequiredValidationModel : Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IValidationRule<string>
    {
        public bool Check(string value) => !string.IsNullOrWhiteSpace(value);
    }
}
