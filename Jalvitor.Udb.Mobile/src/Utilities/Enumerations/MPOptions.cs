using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Only one member; value 1 leaves 0 undefined.
    /// </summary>
    public enum MPOptions
    {
        [Description("individual")]
        Individual = 1,

        /// <summary>
        /// A managed portfolio application's product: wealth, managed, no advisory fees.
        /// </summary>
        MP_BW,
        MP_MANAGE,
        MP_NOFAes
    }
}
