using System;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services
{
    /// <summary>
    /// Keeps the pictures the controls load from the web (bank logos) in the app's cache folder,
    /// so each is downloaded once.
    /// </summary>
    public static class ImageCachingService
    {
        private static readonly HttpClient Client = new HttpClient();

        /// <summary>
        /// The picture at the address as a file of the cache (downloaded when not kept yet); a
        /// picture that can't be had runs the failure callback on the main thread and gives null.
        /// The container is the view the picture is shown over.
        /// </summary>
        public static async Task<ImageSource> GetImageFromCache(string imageUrl, View container, Action onFailure)
        {
            try
            {
                if (!Uri.TryCreate(imageUrl, UriKind.Absolute, out var uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                    throw new ArgumentException("The picture has no web address.", nameof(imageUrl));

                string name;
                using (var sha = SHA256.Create())
                    name = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(imageUrl))).Replace("-", string.Empty) + Path.GetExtension(uri.AbsolutePath);
                var path = Path.Combine(Xamarin.Essentials.FileSystem.CacheDirectory, name);
                if (!File.Exists(path))
                {
                    var bytes = await Client.GetByteArrayAsync(uri).ConfigureAwait(false);
                    File.WriteAllBytes(path, bytes);
                }

                return ImageSource.FromFile(path);
            }
            catch (Exception)
            {
                if (onFailure != null)
                    Device.BeginInvokeOnMainThread(onFailure);
                return null;
            }
        }
    }
}
