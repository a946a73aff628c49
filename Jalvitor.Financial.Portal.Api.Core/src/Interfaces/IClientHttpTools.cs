/*
 * Wraps outgoing HTTP calls. A caller takes a client from GetCurrentClient, or from the default
 * Create that forwards to it, and passes it into the Get, Post, Put, Delete and Patch methods,
 * each of which returns the raw HttpResponseMessage. Extra headers travel as an optional string
 * dictionary, and PostToServerAsync alone takes no client and yields a string.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IClientHttpTools
    {
        /// <summary>
        /// NoInlining on an abstract interface member marks only this declaration; implementing
        /// methods do not inherit it and need their own attribute to get it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        HttpClient GetCurrentClient();

        [MethodImpl(MethodImplOptions.NoInlining)]
        HttpResponseMessage GetFromServer(string url, HttpClient client, HttpContentType httpContentType, IDictionary<string, string> headers = default);

        /// <summary>
        /// Headers are optional in both overloads, so a call giving only url, client and content
        /// type binds to the overload above, because this one needs the cookie container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        HttpResponseMessage GetFromServer(string url, HttpClient client, HttpContentType httpContentType, CookieContainer sitecoreCookie, IDictionary<string, string> headers = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        HttpResponseMessage PostToServer<T>(string url, T value, HttpClient client, HttpContentType httpContentType, 
            IDictionary<string,string> headers = default, bool addCookie = false, CookieContainer sitecoreCookie = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> PostToServerAsync<T>(string url, T payload, IDictionary<string, string> headers = null);

        /// <summary>
        /// Put, Delete and Patch take no HttpContentType, unlike Get and Post.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        HttpResponseMessage PutToServer<T>(string url, T value, HttpClient client, IDictionary<string, string> headers = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        HttpResponseMessage DeleteFromServer(string url, HttpClient client, IDictionary<string, string> headers = default);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        HttpResponseMessage PatchToServer<T>(string url, T value, HttpClient client, IDictionary<string, string> headers = default);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        void UpdateHeaders(HttpClient client, IDictionary<string, string> headers);

        /// <summary>
        /// The client a service sends its calls on.
        /// </summary>
        HttpClient Create() => GetCurrentClient();
    }
}
