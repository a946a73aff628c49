using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The drop-down's list of items; the item chosen in it is kept in Bindings, where
    /// JalvitorDropDown reads its SelectedItem.
    /// </summary>
    public sealed class JalvitorDropDownBody : CollectionView
    {
        public DropDownObservableModel<object> Bindings { get; } = new DropDownObservableModel<object>();

        public JalvitorDropDownBody()
        {
            SelectionMode = SelectionMode.Single;
            SelectionChanged += (sender, e) => Bindings.SelectedItem = SelectedItem as ItemPicker<object>;
        }
    }
}
