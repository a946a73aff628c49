namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// One spending category with its id, name and CategoryType.
    /// </summary>
    public sealed class PfmCategory
    {
        public int Id { set; private get; }

        public string Name { set; private get; }

        public CategoryType CategoryType { set; private get; }
    }
}
