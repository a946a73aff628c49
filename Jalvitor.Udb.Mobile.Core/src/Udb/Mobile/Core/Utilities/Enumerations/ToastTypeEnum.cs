namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// A toast's kind: a success or a failure.
    /// </summary>
    public enum ToastTypeEnum
    {
        Positive,
        Negative
    }
}
