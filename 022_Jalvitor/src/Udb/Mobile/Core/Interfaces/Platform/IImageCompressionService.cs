using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    public interface IImageCompressionService
    {
        /// <summary>
        /// The image of the stream compressed to the quality (a percentage); the size is the one aimed at.
        /// </summary>
        async System.Threading.Tasks.Task<System.IO.Stream> CompressAsync(System.IO.Stream input, (int Width, int Height) size, int qualityPercentage)
        {
            using var buffer = new System.IO.MemoryStream();
            await input.CopyToAsync(buffer);
            var compressed = CompressCapturedPhoto(buffer.ToArray(), qualityPercentage);
            return compressed == null ? null : new System.IO.MemoryStream(compressed);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        byte[] CompressCapturedPhoto(byte[] imageData, float compressPercent);
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool CompressLibraryImage (string sourceFile, string targetFile, float maxWidth, float maxHeight);
    }
}
