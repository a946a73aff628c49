namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// A rule an input value is checked against, with the message shown when it fails.
    /// </summary>
    public interface IValidationRule<T>
    {
        string InvalidMessage { set; }
    }
}
