namespace Jalvitor.Integration.Core
{
    /// <summary>
    /// Indicatest that an implementor is able to get Data over HTTP protocol
    /// </summary>
    public interface IXmlProvider
    {
        /// <summary>
        /// Gets data from provider
        /// </summary>
        void GetDataFromProvider();
    }
}
