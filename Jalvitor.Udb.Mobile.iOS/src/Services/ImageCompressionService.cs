using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using CoreGraphics;
using Foundation;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed class ImageCompressionService : IImageCompressionService
    {
        /// <summary>
        /// Re-encodes the photo as JPEG at the given quality (a percentage).
        /// </summary>
        public byte[] CompressCapturedPhoto(byte[] imageData, float compressPercent)
        {
            return UIImage.LoadFromData(NSData.FromArray(imageData))?.AsJPEG(compressPercent / 100f).ToArray();
        }

        /// <summary>
        /// Writes the library image to the target file as JPEG; false when the source can't be
        /// read or the target can't be written.
        /// </summary>
        public bool CompressLibraryImage(string sourceFile, string targetFile, float maxWidth, float maxHeight)
        {
            var image = UIImage.FromFile(sourceFile);

            return image != null && image.AsJPEG(1).Save(targetFile, true, out NSError error);
        }
    }
}
