using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// An action row of the transaction details screen (change category, split, edit, note): bound to its own
    /// slice of the view model, a tap runs OnUserTapCommand with that slice.
    /// </summary>
    public class TransactionDetailsCell : ContentView
    {
        public TransactionDetailsCell()
        {
            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    if (OnUserTapCommand?.CanExecute(BindingContext) == true)
                        OnUserTapCommand.Execute(BindingContext);
                })
            });
        }

        public ICommand OnUserTapCommand { get; set; }
    }
}
