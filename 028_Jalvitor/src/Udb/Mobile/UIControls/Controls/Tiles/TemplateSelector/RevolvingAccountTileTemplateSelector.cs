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

        #endregion
    }
}
