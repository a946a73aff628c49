using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// A category of the spending chart: its name, code, icon and period, and its share of the total.
    /// </summary>
    public sealed partial class SpendingDetailModel
    {
        public string CategoryName { get; set; }
        public string CategoryCode { get; set; }
        public string Icon { get; set; }
        public string Time { get; set; }
        public decimal Percentage { get; set; }
        public Color BackgroundColor { get; set; }
    }

    /// <summary>
    /// A row of the spending categories tile: the category's name, code and icon, what was spent in it
    /// (its first split, and the total of its splits), its share as shown, and whether it is the one tapped.
    /// </summary>
    public sealed partial class SpendingCategoriesModel
    {
        private bool _isChecked;

        public string Text { get; set; }
        public string Code { get; set; }
        public string Icon { get; set; }
        public string Time { get; set; }
        public decimal TotalAmount { get; set; }
        public string Percentage { get; set; }
        public bool IsShowPercentage { get; set; }
        public bool IsChecked { get => _isChecked; set => SetProperty(ref _isChecked, value); }
    }
}
