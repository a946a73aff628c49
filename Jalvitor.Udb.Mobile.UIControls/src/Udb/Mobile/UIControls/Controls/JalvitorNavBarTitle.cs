using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The title of a modal page's navigation bar; a tap on it runs Command with CommandParameter.
    /// </summary>
    public class JalvitorNavBarTitle : Label
    {
        private readonly TapGestureRecognizer _tap = new TapGestureRecognizer();

        public JalvitorNavBarTitle()
        {
            HorizontalTextAlignment = TextAlignment.Center;
            VerticalTextAlignment = TextAlignment.Center;
            GestureRecognizers.Add(_tap);
        }

        public bool IsRendered { set => IsVisible = value; }
        public ICommand Command { set => _tap.Command = value; }
        public object CommandParameter { set => _tap.CommandParameter = value; }

        public string Description
        {
            get => AutomationProperties.GetName(this);
            set => AutomationProperties.SetName(this, value);
        }
    }
}
