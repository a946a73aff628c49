namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public partial class FullScreenListItem
    {
        /// <summary>
        /// A row of the RIA account's authorizations: its icon, whether its text is long (shown in
        /// full), and the separator it stands for (0: a titled group starts, 1: a plain divider; none
        /// for a plain row).
        /// </summary>
        public string IconImageItem { get; set; }

        public bool IsLongText { get; set; }

        public int? Separator { get; set; }
    }
}
