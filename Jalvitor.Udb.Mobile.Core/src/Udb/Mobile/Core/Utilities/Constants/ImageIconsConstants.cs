namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The icons of the sheets' rows, each its image file's name (as IconConstants names them).
    /// </summary>
    public static class ImageIconsConstants
    {
        public const string circle_check = nameof(circle_check);
        public const string ic_add = nameof(ic_add);
        public const string ic_arrow_right = nameof(ic_arrow_right);
        public const string ic_attachment_icon = nameof(ic_attachment_icon);
        public const string ic_checked_blue = nameof(ic_checked_blue);
        public const string ic_edit_external_account = nameof(ic_edit_external_account);
        public const string ic_x_close = nameof(ic_x_close);
    }
}
