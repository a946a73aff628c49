/*
 * Gives an XML provider its target Uri and a nested one-shot client around HttpWebRequest for a
 * single POST. A caller sets Headers, writes the body through GetRequestStream and closes that
 * stream. It then reads the reply with GetResponseString and disposes the client to release the
 * response.
 */
using System;
using System.IO;
using System.Net;

namespace Jalvitor.Integration.Core
{
    public abstract partial class XmlProvider
    {
        /// <summary>
        /// The address ExecuteRequestToProvider posts the request to.
        /// </summary>
        public string Uri { get; set; }

        /// <summary>
        /// One POST to a SOAP endpoint: headers, then the request body, then the reply text.
        /// </summary>
        protected sealed class HttpClient : IDisposable
        {
            private readonly HttpWebRequest _request;
            private HttpWebResponse _response;

            public HttpClient(string uri)
            {
                this._request = (HttpWebRequest)WebRequest.Create(uri);
                this._request.Method = "POST";
            }

            /// <summary>
            /// Headers must be set before GetRequestStream or GetResponse is called, as
            /// HttpWebRequest rejects changes after that.
            /// </summary>
            public WebHeaderCollection Headers
            {
                get
                {
                    return this._request.Headers;
                }
            }

            public Stream GetRequestStream()
            {
                return this._request.GetRequestStream();
            }

            public string GetResponseString()
            {
                // GetResponse throws WebException on an error status, leaving _response unset.
                this._response = (HttpWebResponse)this._request.GetResponse();
                using (var reader = new StreamReader(this._response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }

            public void Dispose()
            {
                // _response is null when GetResponseString never ran or threw, so Dispose does
                // nothing then.
                if (null != this._response)
                {
                    this._response.Dispose();
                    this._response = null;
                }
            }
        }
    }
}
