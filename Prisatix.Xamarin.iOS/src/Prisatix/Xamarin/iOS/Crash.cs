using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.iOS
{
    using global::System.Runtime.Serialization;

    /// <summary>
    /// Wire format for a crash; the JSON names come from the DataMember attributes.
    /// </summary>
    [DataContract]
    internal sealed class Crash
    {
        private string message;
        private string reason;
        private string stacktrace;
        /// <summary>
        /// The fields have no getters, so only this class can read them.
        /// </summary>
        private string technologyType;
        // -----
        // "fields" below are only meant to be deserialized
        // -----

        /// <summary>
        /// needed for deserialization
        /// </summary>
        /// <param name="value"></param>
        [DataMember(Name = "crashName")]
        public string Message
        {
            // The setters are write-only so a serializer can fill the fields; removing them breaks
            // deserialization.
            set { this.message = value; }
        }

        /// <summary>
        /// needed for deserialization
        /// </summary>
        /// <param name="value"></param>
        [DataMember(Name = "reason")]
        public string Reason
        {
            set { this.reason = value; }
        }

        /// <summary>
        /// needed for deserialization
        /// </summary>
        /// <param name="value"></param>
        [DataMember(Name = "stacktrace")]
        public string Stacktrace
        {
            set { this.stacktrace = value; }
        }

        /// <summary>
        /// needed for deserialization
        /// </summary>
        /// <param name="value"></param>
        [DataMember(Name = "technologyType")]
        public string TechnologyType
        {
            set { this.technologyType = value; }
        }

        public Crash(string Message, string Reason, string Stacktrace)
        {
            this.message = Message;
            this.reason = Reason;
            this.stacktrace = Stacktrace;
            // Objects built in code are always tagged "Xamarin"; deserialized objects take the
            // value found in the JSON.
            this.technologyType = "Xamarin";
        }
    }
}
