namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class NavigationService
    {
        /// <summary>
        /// The app's area the user is in (none once an intercept is done with).
        /// </summary>
        public string AreaName { get; set; }
    }
}
