namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPrisatixImplementationService
    {
        /// <summary>
        /// Starts the monitoring agent with its default configuration.
        /// </summary>
        void InitializedServiceAndStart();
    }
}
