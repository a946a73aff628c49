/*
 * Write-only properties pass an icon source, a title and a description, plus AutomationIds for the
 * two texts, straight to the card's XAML-named children.
 */
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    public partial class IconTitleAndDescriptionCard : StackLayout
    {
        public string IconSource
        {
            set
            {
                this.IconImage.Source = value;
            }
        }

        public string Title
        {
            set
            {
                this.TitleCard.Text = value;
            }
        }

        public string TitleAutomationId
        {
            set
            {
                this.TitleCard.SetValue(AutomationIdProperty, value);
            }
        }

        public string Description
        {
            set
            {
                this.DescriptionCard.Text = value;
            }
        }

        public string DescriptionAutomationId
        {
            set
            {
                this.DescriptionCard.SetValue(AutomationIdProperty, value);
            }
        }

        public IconTitleAndDescriptionCard()
        {
            InitializeComponent();
        }
    }
}
