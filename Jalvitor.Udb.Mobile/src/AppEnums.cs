namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The app's enumerations, named by their users through AppEnums.
    /// </summary>
    public static class AppEnums
    {
        /// <summary>
        /// The channel through which a customer reached the app, and through which an existing
        /// account is linked.
        /// </summary>
        public enum NavigationChannel
        {
            Marketing,
            UDBOnline,
            UDBOnline1
        }

        public enum PageBehavior
        {
            Clear
        }

        public enum ToastPosition
        {
            Default
        }
    }
}
