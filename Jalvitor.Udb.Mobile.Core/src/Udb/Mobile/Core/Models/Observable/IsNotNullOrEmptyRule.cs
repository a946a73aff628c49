namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A rule of an input: it holds when the value is given (a text not empty).
    /// </summary>
    public sealed class IsNotNullOrEmptyRule<T> : Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IValidationRule<T>
    {
        public string Message { get; set; }

        public bool Check(T value) => value is string text ? !string.IsNullOrEmpty(text) : value != null;
    }
}
