using System;
using Microsoft.Extensions.Logging;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// What the attachment options read: the log they write to (the debugger's output), the time
    /// their entries carry, and the image compression settings of the app's resources (none while
    /// the store holds none: a photo is attached as it is).
    /// </summary>
    public sealed partial class AttachmentOptionsHelper
    {
        private static readonly ILogger logger = LoggerFactory.Create(builder => builder.AddDebug()).CreateLogger<AttachmentOptionsHelper>();

        private static class ReportDateTime
        {
            internal static string Now() => DateTime.Now.ToString("O");
        }

        private static class JalvitorConfigurationKeys
        {
            internal const string CompressImageSizeKey = nameof(CompressImageSizeKey);
            internal const string CompressImageQualityPercentageKey = nameof(CompressImageQualityPercentageKey);
        }

        private static class AppResources
        {
            internal static T GetResource<T>(string key, T defaultValue)
                => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(key) is string value ? (T)(object)value : defaultValue;
        }
    }
}
