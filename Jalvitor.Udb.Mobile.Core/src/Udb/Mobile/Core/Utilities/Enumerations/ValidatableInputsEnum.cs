namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The kind of input a validatable value is typed into.</summary>
    public enum ValidatableInputsEnum
    {
        TextBox,
    }
}
