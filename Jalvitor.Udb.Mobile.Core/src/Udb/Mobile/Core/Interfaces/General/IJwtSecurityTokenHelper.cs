namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Reads the app's JWT security tokens.
    /// </summary>
    public interface IJwtSecurityTokenHelper
    {
    }
}
