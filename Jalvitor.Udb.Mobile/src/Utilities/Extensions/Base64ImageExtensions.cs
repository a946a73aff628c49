using System;
using System.IO;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// Shows an image held as base64 text (a captured check's side).
    /// </summary>
    public static class Base64ImageExtensions
    {
        public static ImageSource Base64ToImageSource(this string base64)
        {
            var bytes = Convert.FromBase64String(base64);
            return ImageSource.FromStream(() => new MemoryStream(bytes));
        }
    }
}
