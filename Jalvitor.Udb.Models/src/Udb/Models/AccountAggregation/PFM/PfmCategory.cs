namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// One spending category with its id, name and CategoryType.
    /// </summary>
    public sealed class PfmCategory
    {
        public int Id { set; private get; }

        public string Name { set; get; }

        /// <summary>The category's colour, icon and whether it counts income, as the spending lists show it.</summary>
        public string HexColor { get; set; }
        public string IconName { get; set; }
        public bool IsIncome { get; set; }

        /// <summary>The category's code and its icon's address, as a spending split names them.</summary>
        public string Code { get; set; }
        public string IconUrl { get; set; }

        public CategoryType CategoryType { set; private get; }

        /// <summary>The category's id, its names as a list shows it and in its group, and its group (none for a group).</summary>
        public int PfmCategoryId { get => Id; set => Id = value; }
        /// <summary>The category as transactions name it (its code, else its name), and its name shown.</summary>
        public string CategoryId => Code ?? Name;
        public string CategoryName => NameDisplay ?? Name;
        public string NameDisplay { get; set; }
        public string NameGroupDisplay { get; set; }
        public PfmCategory Parent { get; set; }
    }
}
