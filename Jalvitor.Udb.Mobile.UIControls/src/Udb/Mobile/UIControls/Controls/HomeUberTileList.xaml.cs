/*
 * A tappable home-screen row whose set-only properties push values straight into named XAML
 * children: title and description labels, left icon, right text or image, a separator line and a
 * tap view that carries the command. The named children exist only after InitializeComponent runs
 * in the constructor, and every setter relies on them.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class HomeUberTileList : Grid
    {

        /// <summary>
        /// True hides the separator line, so the last row of a list is drawn without one.
        /// </summary>
        public bool IsLastItem
        {
            set { LineView.IsVisible = !value; }
        }
        public ICommand Command
        {
            set { TapView.Command = value; }
        }
        public object CommandParameter
        {
            set { TapView.CommandParameter = value; }
        }
        public int MaxLinesTitle
        {
            set  => TitleLabel.MaxLines = value;
        }
        public string Title
        {
            set
            {   
                TitleLabel.Text = value;
                // The title text also becomes the label's AutomationId, so two rows with the same
                // title share an id.
                TitleLabel.AutomationId = value;
            }
        }
        /// <summary>
        /// IsEmptyAmountVisible and IsRightIconVisible write the same pair of flags, so whichever
        /// is set last decides whether RightText or RightImage shows.
        /// </summary>
        public bool IsEmptyAmountVisible
        {
            set
            {

                RightText.IsVisible = !value;
                RightImage.IsVisible = value;
            }
        }
        public bool IsRightIconVisible
        {
            set
            {
                RightText.IsVisible = !value;
                RightImage.IsVisible = value;
            }
        }
        public string Description
        {
            set { DescriptionLabel.Text= value; }
        }
        public string Icon
        {
            set { LeftImage.Source = value; }
        }
        public HomeUberTileList()
        {
            InitializeComponent();
        }
    }
}
