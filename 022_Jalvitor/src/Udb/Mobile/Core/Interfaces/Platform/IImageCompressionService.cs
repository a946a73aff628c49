using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    public interface IImageCompressionService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        byte[] CompressCapturedPhoto(byte[] imageData, float compressPercent);
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool CompressLibraryImage (string sourceFile, string targetFile, float maxWidth, float maxHeight);
    }
}
