using System.ComponentModel;
namespace Jalvitor.Integration.Core.DTOs
{
    /// <summary>
    /// Represents a JSend response.
    /// </summary>
    /// <remarks>Based on the specification at <see href="http://labs.omniti.com/labs/jsend">JSend</see>.</remarks>
    public enum JSendReplyStatus
    {
        #region Enumerations

        /// <summary>
        /// The status=success
        /// </summary>
        [Description("success")]
        Success = 1,

        /// <summary>
        /// The status=fail
        /// </summary>
        [Description("fail")]
        Fail = 2,

        /// <summary>
        /// The status code=error
        /// </summary>
        [Description("error")]
        Error = 3

        #endregion Enumerations
    }

    /// <summary>
    /// Represents a JSend response.
    /// </summary>
    /// <remarks>Based on the specification at <see href="http://labs.omniti.com/labs/jsend">JSend</see>.</remarks>
    public sealed class JSendReply<T>
    {
        #region Properties

        /// <summary>
        /// Gets a descriptive message as provided by the sender.
        /// </summary>
        public string message;

        /// <summary>
        /// Gets the status of the transmission.
        /// </summary>
        public string status;

        /// <summary>
        /// Gets the data being contained in the payload.
        /// </summary>
        public T data;

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Empty constructor for deserialization.
        /// </summary>
        public JSendReply()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JSendReply{T}"/> class.
        /// </summary>
        /// <param name="status">Represents a <see cref="JSendReplyStatus"/>.</param>
        /// <param name="message">An explanation of what happened.</param>
        /// <param name="data">The data to be contained in this response.</param>
        public JSendReply(string status, string message, T data = default(T))
        {
            // The status is a plain string; JSendReplyStatus only carries the expected texts in
            // its Description attributes and does not enforce them.
            this.status = status;
            // The JSend fields are public lowercase fields so that serializers map them to the
            // lowercase keys status, message and data.
            this.message = message;
            // When data is omitted it is default(T), which is null for reference types.
            this.data = data;
        }

        #endregion Constructors

    }
}
