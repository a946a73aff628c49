using System;
namespace Jalvitor.Integration.Core
{
    /// <summary>
    /// Represents a provider interface.
    /// </summary>
    /// <typeparam name="T">The type of the request.</typeparam>
    /// <typeparam name="TR">The type of the response.</typeparam>
    public interface IProvider<in T, out TR> : IDisposable
    {
        /// <summary>
        /// Opens the connection.
        /// </summary>
        /// <param name="env">The env.</param>
        void OpenConnection(string env);

        /// <summary>
        /// Opens the connection.
        /// </summary>
        /// <param name="serviceConfig">The service configuration.</param>
        void OpenConnection(IServiceConfig serviceConfig);

        /// <summary>
        /// Closes the connection.
        /// </summary>
        void CloseConnection();

        /// <summary>
        /// Executes the request.
        /// </summary>
        /// <param name="request">The request.</param>
        TR ExecuteRequest(T request);
    }
}
