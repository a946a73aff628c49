using System;
using System.IO;
using System.Xml.Serialization;

using Newtonsoft.Json.Linq;

using Jalvitor.Integration.Core.DTOs;

namespace Jalvitor.Integration.Core.Web
{
    /// <summary>
    /// Reads the body of a web service reply. A JSON body is either a JSend reply, whose data is
    /// returned, or the value itself; an XML body is deserialized with XmlSerializer.
    /// </summary>
    public static class HttpServiceResponse
    {
        public static T GetResult<T>(string content)
        {
            if (String.IsNullOrWhiteSpace(content))
            {
                return default(T);
            }

            var text = content.Trim();
            if (text.StartsWith("<"))
            {
                using (var reader = new StringReader(text))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
            }

            var token = JToken.Parse(text);
            if (token is JObject obj && obj["status"] != null && obj["status"].Type == JTokenType.String)
            {
                // A JSend fail or error reply carries no usable data: its message is thrown.
                var reply = obj.ToObject<JSendReply<T>>();
                if (!String.Equals(reply.status, "success", StringComparison.OrdinalIgnoreCase))
                {
                    throw new ApplicationException(reply.message ?? reply.status);
                }

                return reply.data;
            }

            return token.ToObject<T>();
        }
    }
}
