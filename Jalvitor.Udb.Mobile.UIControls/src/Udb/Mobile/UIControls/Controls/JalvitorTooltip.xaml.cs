/*
 * An image-based tooltip icon that carries a bordered text bubble and a dismiss button. Its
 * set-only properties either write to named children (TooltipBorder, TextTooltip, ButtonGotIt) or
 * to members of the control itself (FontFamily, Detail, IconTint, IsVisible). No value is kept, so
 * the last assignment to each property stands.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    using Image = Xamarin.Forms.Image;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Controls/Tooltip/JalvitorTooltip.xaml")]
    public sealed partial class JalvitorTooltip : Image
    {
        #region - Xaml Properties -
        public string Font { set => FontFamily = value; }
        public Color BackgroundColorTooltip { set => TooltipBorder.BackgroundColor = value; }
        public Color TextColor { set => TextTooltip.TextColor = value; }
        public string Text { set => TextTooltip.Text = value; }

        public string ButtonText { set => ButtonGotIt.Text = value; }

        /// <summary>
        /// This sets the control's own IsVisible, so false hides the icon and the tooltip together.
        /// </summary>
        public bool HasTooltip { set => IsVisible = value; }
        public string TextAutomationId { set => TextTooltip.AutomationId = value; }
        public string ButtonAutomationId { set => ButtonGotIt.AutomationId = value; }
        public string Description { set => Detail = value; }
        public Color IconColor { set => IconTint = value; }
        /// <summary>
        /// One colour is used for both the button border and its text.
        /// </summary>
        public Color ButtonColor { set
            {
                ButtonGotIt.BorderColor = value;
                ButtonGotIt.TextColor = value;
            }
        }
        #endregion - Xaml Properties -

        public JalvitorTooltip()
        {
            InitializeComponent();
        }

    }
}
