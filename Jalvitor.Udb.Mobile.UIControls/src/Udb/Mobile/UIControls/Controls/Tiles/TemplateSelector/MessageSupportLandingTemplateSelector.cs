using Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu;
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

        /// <summary>
        /// A row that names an advisor is a message to that advisor and gets the message layout;
        /// every other row (a help option) the option one.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => item is MessageSupportModel { AdvisorName.Length: > 0 } ? _messageTemplate : _optionTemplate;
    }
}
