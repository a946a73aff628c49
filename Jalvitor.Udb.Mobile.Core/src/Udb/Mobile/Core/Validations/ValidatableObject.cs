namespace Jalvitor.Udb.Mobile.Core.Validations
{
    /// <summary>
    /// A value a form checks: the value the user gave, and the rule it is checked by (none holds
    /// every value).
    /// </summary>
    public class ValidatableObject<T> : Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IValidationRule<T>
    {
        public T Value { get; set; }

        /// <summary>
        /// Whether the form shows the value as wrong.
        /// </summary>
        public bool HasError { get; set; }

        public Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IValidationRule<T> Validator { get; set; }

        public bool Check(T value) => Validator?.Check(value) ?? true;
    }
}
