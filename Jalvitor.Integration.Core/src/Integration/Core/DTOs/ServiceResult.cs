using Jalvitor.Integration.Core.DTOs;
namespace Jalvitor.Integration.Core.DTOs
{
    /// <summary>
    /// Encapsulates a result along with a success indicator.
    /// </summary>
    /// <typeparam name="T">The type of the data being contained withing this result.</typeparam>
    public class ServiceResult<T>
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceResult{T}"/> class.
        /// </summary>
        /// <param name="data">
        /// The data being returned (by default it is empty).
        /// </param>
        /// <param name="success">
        /// Indicates if the operation was successful (by default it is assumed to be true).
        /// </param>
        public ServiceResult(T data = default(T), bool success = true, string message = null)
        {
            // The default is success, so new ServiceResult<T>() with no arguments reports success
            // and an empty Data.
            WasSuccessful = success;
            // Data is stored as given with no null check.
            Data = data;
            // The message stays null unless it is supplied.
            Message = message;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the wrapped data.
        /// </summary>
        public T Data
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        public string Message
        {
            get;
            set; 
        }

		/// <summary>
		/// ErrorCode has no constructor parameter and defaults to 0, and it has no effect on
		/// WasSuccessful.
		/// </summary>
		public int ErrorCode
        {
            get;
            set;
        }

		/// <summary>
        /// Gets or sets whether the operation was successfull.
        /// </summary>
        public virtual bool WasSuccessful
        {
            // This is virtual so a subclass can derive success from other state; the generic
            // HttpServiceResult<T> does not override it, so there it stays the constructor value.
            set;
            get;
        }

        /// <summary>
        /// Gets a value indicating whether the operation failed.
        /// </summary>
        public bool HasFailed
        {
            get
            {
                // HasFailed is always the negation of WasSuccessful, including any overridden
                // value.
                return !WasSuccessful;
            }
         }
        #endregion Properties
    }
}

namespace Jalvitor.Integration.Core.DTOs
{
    /// <summary>
    /// Encapsulates a result along with a success indicator.
    /// </summary>
    public class ServiceResult
    {

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceResult"/> class.
        /// </summary>
        /// <param name="success">
        /// Indicates if the operation was successful (by default it is assumed to be true).
        /// </param>
        public ServiceResult(bool success = true, string message = null)
        {
            // The default is success; the HttpServiceResult subclass overrides WasSuccessful, so
            // the value stored here is not what that subclass reports.
            WasSuccessful = success;
            Message = message;
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        public string Message
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets whether the operation was successfull.
        /// </summary>
        public virtual bool WasSuccessful
        {
            set;
            get;
        }

        /// <summary>
        /// Gets a value indicating whether the operation failed.
        /// </summary>
        public bool HasFailed
        {
            get
            {
                // HasFailed follows the overridden getter, so for HttpServiceResult it comes from
                // StatusCode.
                return !WasSuccessful;
            }
        }
        #endregion Properties
    }
}
