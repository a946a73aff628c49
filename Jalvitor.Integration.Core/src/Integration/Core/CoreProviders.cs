/*
 * Supplies shared plumbing for calling remote services. ServiceConfig loads a package's settings
 * from the property service once, at construction, and exposes URL, credentials and the remaining
 * settings through the IServiceConfig contract, whose Credentials property turns them into a
 * NetworkCredential. Classes derived from Provider call SetUri to build a BasicHttpBinding and
 * EndpointAddress; ServiceBinding and ServiceEndpointAddress stay null until then. XmlProvider
 * turns its request document into indented text, sends it with SOAP headers and parses the reply
 * into its response document.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Net;
using Jalvitor.Properties.Services;

namespace Jalvitor.Integration.Core
{
    public abstract class IServiceConfig
    {
        private readonly string environment;

        protected IServiceConfig()
        {
            // The environment name comes from the AXOSCORE_PROPERTYSERVICE_ENVIRONMENT variable
            // when it is set, otherwise from ServiceProvider's current value, and it is resolved
            // once per instance.
            environment = Environment.GetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_ENVIRONMENT") ?? ServiceProvider.instance().Current;
        }

        public ICredentials Credentials
        {
            get
            {
                // A domain selects the three-part credential, and a null or empty domain gives
                // user and password only. The values are read from the abstract properties on each
                // access, so every call returns a new credential object.
                if (!String.IsNullOrEmpty(this.Domain))
                {
                    return new NetworkCredential(this.UserName, this.Password, this.Domain);
                }

                return new NetworkCredential(this.UserName, this.Password);
            }
        }

        public abstract string Uri { get; }
        public abstract string UserName { get; }
        public abstract string Password { get; }

        /// <summary>
        /// Virtual with no setter, so it stays null unless a derived class overrides it, and then
        /// Credentials leaves out the domain.
        /// </summary>
        public virtual string Domain { get; }
        public abstract NameValueCollection Settings { get; }
    }

    public abstract class Provider
    {
        private string _uri;
        private BasicHttpBinding _serviceBinding;
        private EndpointAddress _servicEndpointAddress;

        protected BasicHttpBinding ServiceBinding { get
            {
                return this._serviceBinding;
            }
        }

        protected EndpointAddress ServiceEndpointAddress { get
            {
                return this._servicEndpointAddress;
            }
        }

        protected void SetUri(string uri)
        {
            this._uri = uri;
            // Contains is an ordinal, case-sensitive substring test, so only a lowercase "https"
            // anywhere in the URI picks the secured branch; a null uri throws here, after _uri has
            // been stored.
            if (uri.Contains("https"))
            {
                // Both branches start from the same base: 5-minute open and close, 20-minute send
                // and receive, cookies on, int.MaxValue buffer and message limits, the default
                // proxy and buffered transfer. Each branch then overrides some of these.
                BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
                basicHttpBinding.CloseTimeout = new System.TimeSpan(0, 5, 0);
                basicHttpBinding.OpenTimeout = new TimeSpan(0, 5, 0);
                basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                basicHttpBinding.SendTimeout = new TimeSpan(0, 20, 0);
                basicHttpBinding.AllowCookies = true;
                basicHttpBinding.MaxBufferPoolSize = int.MaxValue;
                basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
                basicHttpBinding.UseDefaultWebProxy = true;
                basicHttpBinding.TransferMode = TransferMode.Buffered;

                this._serviceBinding = basicHttpBinding;
                // Transport mode needs an https address; the client sends no HTTP credentials, and
                // the open timeout is raised from 5 to 10 minutes.
                this._serviceBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                this._serviceBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                this._serviceBinding.OpenTimeout = new System.TimeSpan(0, 10, 0);
                this._servicEndpointAddress = new EndpointAddress(this._uri);
            }
            else
            {
                BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
                basicHttpBinding.CloseTimeout = new System.TimeSpan(0, 5, 0);
                basicHttpBinding.OpenTimeout = new TimeSpan(0, 5, 0);
                basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                basicHttpBinding.SendTimeout = new TimeSpan(0, 20, 0);
                basicHttpBinding.AllowCookies = true;
                basicHttpBinding.MaxBufferPoolSize = int.MaxValue;
                basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
                basicHttpBinding.UseDefaultWebProxy = true;
                basicHttpBinding.TransferMode = TransferMode.Buffered;

                this._serviceBinding = basicHttpBinding;
                // Plain http: the receive timeout drops from 20 to 10 minutes and close from 5 to
                // 2, with no message or transport security.
                this._serviceBinding.ReceiveTimeout = new System.TimeSpan(0, 10, 0);
                this._serviceBinding.CloseTimeout = new System.TimeSpan(0, 2, 0);
                this._serviceBinding.Security.Mode = BasicHttpSecurityMode.None;
                this._servicEndpointAddress = new EndpointAddress(this._uri);
            }
        }
    }

    public sealed class ServiceConfig : IServiceConfig
    {
        private IPropertyService _propertyService;
        private string _uri;
        private string _username;
        private string _password;
        private string _domain;
        private NameValueCollection _settings;

        /// <summary>
        /// Blocks until the property service returns the package's properties for env. The URL
        /// variable is required, and a missing or empty value throws before any request is made.
        /// </summary>
        public ServiceConfig(string env, string package)
        {
            var url = Environment.GetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_URL");
            if (String.IsNullOrEmpty(url))
            {
                throw new ApplicationException("Environment Variable not set 'AXOSCORE_PROPERTYSERVICE_URL'");
            }

            this._propertyService = new PropertyService(env, url);

            // A synchronous wait on the async call; GetProperties may answer from its cache for up
            // to its cache lifetime.
            var properties = this._propertyService.GetProperties(package).GetAwaiter().GetResult();
            foreach (var property in properties)
            {
                // Names match case-insensitively, and a later duplicate overwrites an earlier one.
                // Username and password throw only when present with an empty value; if either is
                // absent, its field stays null without error.
                switch (property.PropertyName.ToLower())
                {
                    case "url":
                        {
                            this._uri = property.PropertyValue;
                        }
                        break;
                    case "domain":
                        {
                            this._domain = property.PropertyValue;
                        }
                        break;
                    case "username":
                        {
                            this._username = property.PropertyValue;
                            if (String.IsNullOrEmpty(this._username))
                            {
                                throw new ApplicationException($"Undefined UserName for {package}");
                            }
                        }
                        break;
                    case "password":
                        {
                            this._password = property.PropertyValue;
                            if (String.IsNullOrEmpty(this._password))
                            {
                                throw new ApplicationException($"Undefined Password for {package}");
                            }
                        }
                        break;
                }
            }

            this._settings = new NameValueCollection();
            // The second pass keeps everything except url, username and password, so domain and
            // any other name reach Settings. Add keeps duplicate names under one key rather than
            // replacing them.
            foreach (var property in properties)
            {
                switch (property.PropertyName.ToLower())
                {
                    case "url":
                    case "username":
                    case "password":
                        {
                            // Here continue moves the foreach on to the next property, skipping
                            // the Add below.
                            continue;
                        }
                }

                this._settings.Add(property.PropertyName, property.PropertyValue);
            }
        }

        public sealed override string Uri
        {
            get
            {
                return this._uri;
            }
        }

        public sealed override string UserName
        {
            get
            {
                return _username;
            }
        }

        public sealed override string Password
        {
            get
            {
                return _password;
            }
        }

        public sealed override string Domain
        {
            get
            {
                return _domain;
            }
        }

        public sealed override NameValueCollection Settings
        {
            get
            {
                return this._settings;
            }
        }
    }

    public abstract partial class XmlProvider : IXmlProvider
    {
        /// <summary>
        /// request has to be filled by the derived class before Request is read; response starts
        /// null and is filled once by the Response setter.
        /// </summary>
        protected XmlDocument request;
        protected XmlDocument response;

        public string Request
        {
            get
            {
                // Writes the document's child nodes, indented, into memory as UTF-8, then rewinds
                // to position 0 so the reader starts from the first byte. Without the flushes,
                // buffered output could be missing from the string.
                var stream = new MemoryStream();
                var writer = new XmlTextWriter(stream, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;

                this.request.WriteContentTo(writer);

                writer.Flush();
                stream.Flush();
                stream.Position = 0;

                var sreader = new StreamReader(stream);
                var formattedXML = sreader.ReadToEnd();

                return formattedXML;
            }
        }

        public string Response
        {
            set
            {
                // Only the first assignment parses; later values are ignored while response is
                // non-null.
                if (null == this.response)
                {
                    this.response = new XmlDocument();
                    this.response.LoadXml(value);
                }
            }
        }

        /// <summary>
        /// Left to derived classes; ExecuteRequestToProvider does not call it.
        /// </summary>
        public abstract void GetDataFromProvider();
        public void ExecuteRequestToProvider()
        {
            using (var httpClient = new HttpClient(this.Uri))
            {
                httpClient.Headers[HttpRequestHeader.ContentType] = "text/xml;charset=\"UTF-8\"";
                httpClient.Headers["SOAPAction"] = @"http://secure.atlas.cogniview.com/ISecure/ProcessMessage";
                var strRequest = this.Request;
                // Disposing the writer flushes the whole request body before the reply is read
                // below.
                using (var writer = new StreamWriter(httpClient.GetRequestStream()))
                {
                    writer.Write(strRequest);
                }

                // The reply goes through the Response setter, so it is parsed only if no response
                // was loaded earlier on this instance.
                var strResponse = httpClient.GetResponseString();
                this.Response = strResponse;
            }
        }
    }
}
