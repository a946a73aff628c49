using System;
namespace Jalvitor.Integration.Core.Attributes
{
    /// <summary>
    /// Marks a given entry with a machine and human readable names.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum)]
    public sealed class CodeValueAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CodeValueAttribute"/> class.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="displayName">Name of the display.</param>
        public CodeValueAttribute(string code, string displayName)
        {
            // Both values are stored as given, with no validation and no null check.
            Code = code;
            DisplayName = displayName;
        }

        /// <summary>
        /// Gets the code associated to this entry.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Gets the display name associated to this entry.
        /// </summary>
        public string DisplayName { get; set; }
    }
}
