using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The voice ID recording screen (no file gives its content): the user it records for is kept
    /// for every instance, as its callers set it.
    /// </summary>
    public sealed class SettingsVoiceIdModalPage : ContentPage
    {
        public static string UdbUserUserName { get; set; }
    }
}
