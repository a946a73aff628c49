namespace Jalvitor.Elrilia.Mobile.Pages.YourApplication
{
    public sealed partial class YourApplicationDetailPage
    {
        /// <summary>
        /// The anchor of the section an alert's icon points at: sections are anchored by the icon names of their alerts.
        /// </summary>
        private static string GetSectionScrollLocation(object iconName) => iconName as string;
    }
}
