    using Jalvitor.Financial.Portal.Api.Core.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Runtime.CompilerServices;

    namespace Jalvitor.Financial.Portal.Api.Infrastructure.Http
    {
        /// <summary>
        /// Typed HTTP client that can also overwrite default headers on a given client.
        /// </summary>
        public sealed class ClientHttpTools : BaseHttpService, IClientHttpTools
        {
            public ClientHttpTools(HttpClient client) : base(client)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void UpdateHeaders(HttpClient client, IDictionary<string, string> headers)
            {
                // The existing keys are copied to a list first, so the collection is not changed
                // while it is being read.
                var headerKeys = client.DefaultRequestHeaders.Select(header => header.Key).ToList();
                var newHeaders = headers.Where(header => !headerKeys.Contains(header.Key));
                var updateHeaders = headers.Where(header => headerKeys.Contains(header.Key));

                foreach (var header in newHeaders)
                {
                    client.DefaultRequestHeaders.Add(header.Key, header.Value);
                }

                foreach (var header in updateHeaders)
                {
                    // Add appends to any value already present, so an existing header is removed
                    // first to replace it.
                    client.DefaultRequestHeaders.Remove(header.Key);
                    client.DefaultRequestHeaders.Add(header.Key, header.Value);
                }
            }
        }
    }
