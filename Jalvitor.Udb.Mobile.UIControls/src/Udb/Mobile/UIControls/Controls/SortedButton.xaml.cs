using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class SortedButton : Frame
    {
        public ICommand Command
        {
            set
            {
                // The wrapped command runs the release styling and waits 160 ms, then executes the
                // caller's command with a null parameter.
                ButtonGesture.Command = new Command(async () =>
                {
                    SortedButton_Released();
                    // Adding delay just for a little visual feedback before navigation
                    await Task.Delay(160);
                    value.Execute(null);

                });
            }
        }

        public string Text
        {
            set
            {
                Label.Text = value;
            }
        }

        public SortedButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The release feedback: the button dims and comes back within the 160 ms the command waits.
        /// </summary>
        private async void SortedButton_Released()
        {
            await this.FadeTo(0.5, 80);
            await this.FadeTo(1, 80);
        }
    }
}
