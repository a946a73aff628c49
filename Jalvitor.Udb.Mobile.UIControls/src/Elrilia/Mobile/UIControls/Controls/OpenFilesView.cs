using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// The attach a file button of a sheet: it opens the device's file picker and tells the sheet the
    /// file chosen (a picker closed with none, or a device with no picker, tells nothing).
    /// </summary>
    public sealed class OpenFilesView : ContentView
    {
        public event EventHandler<FileResult> OnFileSelectionPerformed;

        public OpenFilesView()
        {
            var open = new Button { AutomationId = "OpenFilesButton" };
            open.Clicked += async (sender, e) =>
            {
                FileResult file;
                try
                {
                    file = await FilePicker.PickAsync();
                }
                catch (Exception)
                {
                    file = null;
                }
                if (file != null)
                    OnFileSelectionPerformed?.Invoke(this, file);
            };
            Content = open;
        }
    }
}
