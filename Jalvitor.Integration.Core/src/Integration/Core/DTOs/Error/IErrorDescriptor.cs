namespace Jalvitor.Integration.Core.DTOs.Error
{
    /// <summary>
    /// Describes the facets of a error message
    /// </summary>
    public interface IErrorDescriptor
    {

        /// <summary>
        /// Gets or sets a URI reference which identifies the problem type it is recommended that these
        /// URIs resolve to a description of the problem.
        /// </summary>
        string Resource { get; set; }

        /// <summary>
        /// Gets or sets the error problem message as provided by the sender.
        /// </summary>
        string Error { get; set; }

    }
}
