using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Images that ship with the app.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// The app's own image of that file name; success is false (and the source null) when no name is given.
        /// </summary>
        public static ImageSource GetImageFromApp(string fileName, out bool success)
        {
            success = !string.IsNullOrWhiteSpace(fileName);
            return success ? ImageSource.FromFile(fileName) : null;
        }
    }
}
