using System;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The token the app registers for itself: the date it was made (in the event-tracking
    /// format) and the app's secret id. It is good for the day it was stored; compared with a
    /// date, a token is less than any moment after that day.
    /// </summary>
    public sealed class ApplicationToken
    {
        public ApplicationToken(string tokenDateStored, string secretId)
        {
            TokenDateStored = tokenDateStored;
            SecretId = secretId;
        }

        public string TokenDateStored { get; }

        public string SecretId { get; }

        /// <summary>
        /// When the token was stored; the preferences service fills it on reading.
        /// </summary>
        [JsonIgnore]
        public DateTime DateStored { get; set; }

        [JsonIgnore]
        public DateTimeKind Kind
        {
            get => DateStored.Kind;
            set => DateStored = DateTime.SpecifyKind(DateStored, value);
        }

        [JsonIgnore]
        public DateTime Expires => DateStored.Date.AddDays(1);

        public static bool operator <(ApplicationToken token, DateTime date) => token.Expires < date;

        public static bool operator >(ApplicationToken token, DateTime date) => token.Expires > date;
    }
}
