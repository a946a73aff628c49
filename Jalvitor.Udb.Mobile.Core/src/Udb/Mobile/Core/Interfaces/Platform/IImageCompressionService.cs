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

        /// <summary>A photo compressed for a message (its quality halved), or the failure's message.</summary>
        async System.Threading.Tasks.Task<ImageCompressionResponse> CompressImageAsync(System.IO.Stream input)
        {
            using var buffer = new System.IO.MemoryStream();
            await input.CopyToAsync(buffer);
            var compressed = CompressCapturedPhoto(buffer.ToArray(), 50);
            return compressed == null
                ? new ImageCompressionResponse { ErrorMessage = nameof(CompressImageAsync), ErrorGuid = System.Guid.NewGuid().ToString() }
                : new ImageCompressionResponse { IsSuccessful = true, Data = new System.IO.MemoryStream(compressed) };
        }
    }

    /// <summary>A compression's answer: the compressed image, or the failure's message and id.</summary>
    public sealed class ImageCompressionResponse
    {
        public bool IsSuccessful { get; set; }
        public System.IO.MemoryStream Data { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorGuid { get; set; }
    }
}
