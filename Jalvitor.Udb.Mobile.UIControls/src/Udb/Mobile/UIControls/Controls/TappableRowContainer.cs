using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// A row's tappable body: a tap runs Command with CommandParameter; RowSpan is the rows it
    /// spans in the cell's grid.
    /// </summary>
    public sealed class TappableRowContainer : StackLayout
    {
        private readonly TapGestureRecognizer _tap = new TapGestureRecognizer();

        public TappableRowContainer()
        {
            GestureRecognizers.Add(_tap);
        }

        public ICommand Command
        {
            get => _tap.Command;
            set => _tap.Command = value;
        }

        public object CommandParameter
        {
            get => _tap.CommandParameter;
            set => _tap.CommandParameter = value;
        }

        public int RowSpan
        {
            get => Grid.GetRowSpan(this);
            set => Grid.SetRowSpan(this, value);
        }
    }
}
