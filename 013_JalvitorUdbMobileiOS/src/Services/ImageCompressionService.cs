using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.iOS.Extensions;
using CoreGraphics;
using Foundation;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed class ImageCompressionService : IImageCompressionService
    {
    }
}
