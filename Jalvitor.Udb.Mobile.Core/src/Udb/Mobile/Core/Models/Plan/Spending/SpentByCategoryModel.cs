namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Spending
{
    /// <summary>
    /// The amount spent in one category over the period, with the category's colour, icon and note.
    /// </summary>
    public sealed class SpentByCategoryModel
    {
        public string Amount { get; set; }
        public string PfmCategory { get; set; }
        public string PfmCategoryColor { get; set; }
        public string PfmCategoryIcon { get; set; }
        public string PfmCategoryComment { get; set; }
        public bool IsIncome { get; set; }
    }
}
