namespace Jalvitor.Udb.Mobile.Core.Validations
{
    /// <summary>
    /// A value a form checks: the value the user gave.
    /// </summary>
    public class ValidatableObject<T>
    {
        public T Value { get; set; }

        /// <summary>
        /// Whether the form shows the value as wrong.
        /// </summary>
        public bool HasError { get; set; }
    }
}
