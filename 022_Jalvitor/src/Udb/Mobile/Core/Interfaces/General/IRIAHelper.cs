namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IRIAHelper
    {
        /// <summary>
        /// Whether the user is a RIA banking client, as the preferences hold it.
        /// </summary>
        bool GetRiaClient();
    }
}
