using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    /// <summary>
    /// Class MessageSupportLandingTemplateSelector. This class cannot be inherited.
    /// </summary>
    /// <seealso cref="Xamarin.Forms.DataTemplateSelector" />
    public sealed partial class MessageSupportLandingTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// The OptionTemplate
        /// </summary>
        DataTemplate _optionTemplate;
        /// <summary>
        /// The MessageTemplate
        /// </summary>
        DataTemplate _messageTemplate;

        /// <summary>
        /// OptionTemplate and MessageTemplate are write-only and assigned from XAML. Neither has a
        /// default, so each stays null until set.
        /// </summary>
        public DataTemplate OptionTemplate { set => _optionTemplate = value; }
        public DataTemplate MessageTemplate { set => _messageTemplate = value; }
    }
}
