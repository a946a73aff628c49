using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The access setup screen a payment's confirmation returns to (no file gives its content):
    /// registered under its name when the name is first read.
    /// </summary>
    public sealed class SetupAccessInfoPage : ContentPage
    {
        public static readonly string Name = nameof(SetupAccessInfoPage);

        static SetupAccessInfoPage() => Routing.RegisterRoute(Name, typeof(SetupAccessInfoPage));
    }
}
