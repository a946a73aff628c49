using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>
    /// A clearing call's answer: whether it succeeded, its output, and the errors it reported.
    /// </summary>
    public sealed class ClearingResponse<T>
    {
        public bool IsSuccess { get; set; }

        public T Output { get; set; }

        /// <summary>The output under the name the order screens read it by.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public T Content => Output;

        public List<string> Errors { get; set; } = new List<string>();
    }

    /// <summary>
    /// The clearing firm's record of a position.
    /// </summary>
    public sealed class OdpPosition
    {
        public decimal LongPosition { get; set; }
    }
}
