namespace Jalvitor.Udb.Model.Global
{
    /// <summary>
    /// The error codes of the device calls' answers that the push registration only logs.
    /// </summary>
    public enum UDBErrorCode
    {
        DEVICE_EXCEPTION,
        DEVICE_CONFLICT
    }
}

namespace Jalvitor.Udb.Model.Generic
{
    /// <summary>
    /// An enum value's description (its Description attribute, else its name).
    /// </summary>
    public static class EnumHelper
    {
        public static string GetEnumDescription(System.Enum value)
            => Jalvitor.Udb.Mobile.Core.Extensions.EnumDescriptionExtensions.GetEnumDescription(value);
    }
}
