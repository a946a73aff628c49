namespace Jalvitor.Udb.Login.Core.Enums
{
    /// <summary>
    /// Status code carried by the login core's response envelope (ResponseWrapper).
    /// </summary>
    public enum UdbLoginStatusCode
    {
    }
}
