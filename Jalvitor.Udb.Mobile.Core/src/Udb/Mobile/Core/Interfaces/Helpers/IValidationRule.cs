namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// A rule an input value is checked against; an input model keeps the list of its rules.
    /// </summary>
    public interface IValidationRule<T>
    {
        /// <summary>Whether the value meets the rule.</summary>
        bool Check(T value) => true;
    }
}
