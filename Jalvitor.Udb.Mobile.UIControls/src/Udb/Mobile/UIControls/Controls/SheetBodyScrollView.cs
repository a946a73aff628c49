using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// A sheet's body: the view it is given (Item), scrolled when it outgrows the sheet.
    /// </summary>
    public sealed class SheetBodyScrollView : ScrollView
    {
        public View Item
        {
            get => Content;
            set => Content = value;
        }
    }
}
