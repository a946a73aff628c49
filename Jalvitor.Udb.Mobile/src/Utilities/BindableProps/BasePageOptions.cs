namespace Jalvitor.Udb.Mobile.Utilities.BindableProps
{
    /// <summary>
    /// Where on the device a sheet page presents its sheet.
    /// </summary>
    public enum DevicePosition
    {
        Bottom
    }

    /// <summary>
    /// How a sheet page is placed and laid out; the sheet pages set it in SetDefaultPosition and
    /// SetLayoutOptions and BaseSheetPage applies it to the sheet.
    /// </summary>
    public sealed class BasePageOptions
    {
        public enum PresentedLayout
        {
            Stack
        }

        public DevicePosition Options { get; set; }

        public PresentedLayout PresentedOptions { get; set; }
    }
}
