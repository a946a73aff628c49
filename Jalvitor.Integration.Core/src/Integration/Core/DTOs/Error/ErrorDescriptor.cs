namespace Jalvitor.Integration.Core.DTOs.Error
{
    /// <summary>
    /// Represents uniformend error reply
    /// </summary>
    public sealed class ErrorDescriptor : IErrorDescriptor
    {
        #region Fields
        /// <summary>
        /// The backing fields all start as null, and only error can be set through the constructor.
        /// </summary>
        private string error;
        private string field;
        private string resource;
        #endregion


        #region Contructors
        /// <summary>
        /// Default constructor for serialization
        /// </summary>
        public ErrorDescriptor()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorDescriptor"/> class.
        /// </summary>
        public ErrorDescriptor(string error)
        {
            // Field and Resource are left null by this constructor.
            this.error = error;
        }
        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the property/field name as provided by the sender.
        /// </summary>
        public string Field
        {
            // Field is not part of IErrorDescriptor, so callers holding the interface cannot reach
            // it.
            get
            {
                return this.field;
            }
            set
            {
                this.field = value;
            }
        }

        /// <summary>
        /// Gets or sets a URI reference which identifies the problem type as specified in RFC 3986, section 4.3.
        /// </summary>
        public string Resource
        {
            // No URI format is checked; any string is accepted.
            get
            {
                return resource;
            }
            set
            {
                resource = value;
            }
        }

        /// <summary>
        /// Gets or sets the error problem message as provided by the sender.
        /// </summary>
        public string Error
        {
            get
            {
                return error;
            }
            set
            {
                error = value;
            }
        }

        #endregion
    }
}
