/*
 * Declares shared HTTP state for the clients: one HttpClient plus a header map and a target
 * environment. One SetEnvironment overload takes an optional HttpClientHandler, and the other
 * takes a DelegatingHandler.
 */
using Jalvitor.Elrilia.Login.Client.Enums;
using System.Collections.Generic;
using System.Net.Http;

namespace Jalvitor.Elrilia.Login.Client.Interfaces
{
    public interface ILoginManagerService
    {
        HttpClient Client { get; }
        
        void SetHeaders(IDictionary<string, string> headers);
        IDictionary<string, string> GetHeaders();

        void SetEnvironment(LoginClientEnvironment loginClientEnvironment, HttpClientHandler? httpNativeClientHandler = null);
        void SetEnvironment(LoginClientEnvironment loginClientEnvironment, DelegatingHandler delegatingHandler);
        LoginClientEnvironment GetEnvironment();
    }
}
