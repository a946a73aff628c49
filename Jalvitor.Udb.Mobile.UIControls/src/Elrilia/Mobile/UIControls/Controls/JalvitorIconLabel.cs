using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// A label of the navigation bar (icon glyph or title): Description is what a screen reader
    /// says for it; a tap runs LeftIconCommand with LeftIconCommandParameter.
    /// </summary>
    public class JalvitorIconLabel : Label
    {
        private readonly TapGestureRecognizer _tap = new TapGestureRecognizer();

        public JalvitorIconLabel() => GestureRecognizers.Add(_tap);

        public string Description
        {
            get => AutomationProperties.GetName(this);
            set => AutomationProperties.SetName(this, value);
        }

        public ICommand LeftIconCommand { set => _tap.Command = value; }
        public object LeftIconCommandParameter { set => _tap.CommandParameter = value; }
    }
}
