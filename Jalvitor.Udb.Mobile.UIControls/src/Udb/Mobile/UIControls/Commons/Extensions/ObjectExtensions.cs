namespace Jalvitor.Udb.Mobile.UIControls.Commons.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// The value as a T, or null when it is not one (the "as" operator in call form).
        /// </summary>
        public static T As<T>(this object value) where T : class => value as T;
    }
}
