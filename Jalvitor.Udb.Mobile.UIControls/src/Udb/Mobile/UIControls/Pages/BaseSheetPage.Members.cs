using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    /// <summary>
    /// The sheet pages' names from their other frame: the view model they make (its commands built as it is
    /// set), the position they open at, and the layout of the sheet's panel.
    /// </summary>
    public partial class BaseSheetPage
    {
        protected int _position;

        /// <summary>The sheet's panel (the one that holds its content) under the names the sheet pages set its positions through.</summary>
        protected Jalvitor.Udb.Mobile.UIControls.Controls.JalvitorSheetView sheetview => SheetView;
        protected Jalvitor.Udb.Mobile.UIControls.Controls.JalvitorSheetView ContentPanel => SheetView;

        public BaseViewModel ViewModel
        {
            get => BindingContext as BaseViewModel;
            set
            {
                value?.InitializeCommands();
                BindingContext = value;
            }
        }

        protected LayoutOptions VerticalOptions
        {
            get => SheetView.VerticalOptions;
            set => SheetView.VerticalOptions = value;
        }

        protected LayoutOptions HorizontalOptions
        {
            get => SheetView.HorizontalOptions;
            set => SheetView.HorizontalOptions = value;
        }

        /// <summary>
        /// Runs the sheet's set-up with its view model (the binding context) once the sheet is bound,
        /// at once when it already is (the Elrilia search sheets hand their view model their list and input).
        /// </summary>
        public void SetBindingContext(System.Action<object, dynamic> setUp)
        {
            if (BindingContext != null)
            {
                setUp(BindingContext, BindingContext);
                return;
            }
            System.EventHandler bound = null;
            bound = (sender, e) =>
            {
                if (BindingContext == null)
                    return;
                BindingContextChanged -= bound;
                setUp(BindingContext, BindingContext);
            };
            BindingContextChanged += bound;
        }

        /// <summary>Hides the sheet and closes its page (a search sheet's close command).</summary>
        public void CloseSheetPage() => CloseSheet();
    }
}
