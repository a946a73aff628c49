/*
 * Returns a network time, fetching it from the /time endpoint under nistURL at most once every 15
 * minutes and otherwise deriving it from the local clock. The last fetch time and the measured
 * drift are static, so all instances share one schedule and one drift value.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Serialization;

using Jalvitor.Integration.Core;

namespace Jalvitor.TimeServices
{
    public sealed class TimeService
    {
        public sealed class Timestamp
        {
            [XmlAttribute]
            public long time;

            [XmlAttribute]
            public long delay;
        }

        public string nistURL;

        private HttpClient _client;
        private HttpTools httpTools;

        private static DateTime lastNistTime;
        private static double timeDrift;

        public async Task<DateTime> GetNistTime()
        {
            // lastNistTime starts at DateTime.MinValue, so the first call in a process always
            // fetches.
            if(lastNistTime.AddMinutes(15) <= DateTime.Now)
            {
                // nistURL has to be set before the first fetch; the HttpTools is created once per
                // instance and reused.
                this.httpTools = this.httpTools ?? new HttpTools(this.nistURL);
                using (HttpResponseMessage response = await this.httpTools.Client.GetAsync("/time"))
                {
                    Timestamp timestamp;
                    if (response.IsSuccessStatusCode)
                    {
                        timestamp = Jalvitor.Integration.Core.Web.HttpServiceResponse.GetResult<Timestamp>(await response.Content.ReadAsStringAsync());
                    }
                    else
                    {
                        throw new ApplicationException(await response.Content.ReadAsStringAsync());
                    }
                    
                    DateTime result = timestamp.time.FromTimestamp();

                    var serverTransmitTime = timestamp.time + (timestamp.delay / 2);
                    var clientReceiveTime = DateTime.Now.ToTimestamp();

                    // Example: time 1000 and delay 40 give a server send time of 1020; with a
                    // client stamp of 1005, the offset is 15.
                    var offset = serverTransmitTime - clientReceiveTime;

                    timeDrift = offset;

                    lastNistTime = DateTime.Now;
                    return result;
                }
            }
            else
            {
                // Between fetches the stored offset is added to local time as seconds, while the
                // fetching call returns the server time uncorrected.
                DateTime result = DateTime.Now.AddSeconds(timeDrift);
                return result;
            }
        }
    }
}
