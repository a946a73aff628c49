using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    /// <summary>
    /// Holds the limited and unlimited tile templates. Both are write-only, so they can be assigned
    /// from markup but never read back.
    /// </summary>
    public sealed class RevolvingAccountTileTemplateSelector : DataTemplateSelector
    {
        DataTemplate _limitedTemplate;
        DataTemplate _unlimitedTemplate;

        #region Templates

        public DataTemplate LimitedTemplate
        {
            set => _limitedTemplate = value;
        }

        public DataTemplate UnlimitedTemplate
        {
            set => _unlimitedTemplate = value;
        }

        /// <summary>
        /// An account with a credit limit gets the limited layout (used against limit); one
        /// without a limit the unlimited one.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => item is RevolvingAccountItem { Limit: > 0 } ? _limitedTemplate : _unlimitedTemplate;

        #endregion
    }
}
