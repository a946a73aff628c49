using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Only one member; value 1 leaves 0 undefined.
    /// </summary>
    public enum MPOptions
    {
        [Description("individual")]
        Individual = 1
    }
}
