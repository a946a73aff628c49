namespace Jalvitor.Udb.Models.Enums
{
    /// <summary>
    /// Whether a request the back end answered was carried out.
    /// </summary>
    public enum StatusType
    {
        Success,
        Failure
    }
}
