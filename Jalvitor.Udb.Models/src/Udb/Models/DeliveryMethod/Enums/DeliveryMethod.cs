using System;

namespace Jalvitor.Udb.Models.DeliveryMethod.Enums
{
    /// <summary>
    /// Indicates the different types of delivery methods
    /// </summary>
    [Flags]
    public enum DeliveryMethod : int
    {
        /// <summary>
        /// If not value exists
        /// </summary>
        None = 0,

        /// <summary>
        /// Indicate a SMS method
        /// </summary>
        SMS = 1,

        /// <summary>
        /// Indicate an Email method
        /// </summary>
        Email = 2,

        /// <summary>
        /// Indicate a Voice method
        /// </summary>
        Voice = 4,

        /// <summary>
        /// Indicate a Push method
        /// </summary>
        Push = 8,

        /// <summary>
        /// Indicate a GoogleAuth method
        /// </summary>
        GoogleAuth = 16
    }
}
