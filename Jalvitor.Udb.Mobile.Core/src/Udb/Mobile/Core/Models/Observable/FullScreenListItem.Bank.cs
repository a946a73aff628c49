namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public partial class FullScreenListItem
    {
        /// <summary>A bank search's row: the institution found and its logo's address.</summary>
        public Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution UdbBankInstitution { get; set; }

        public string ImageUrl { get; set; }
    }
}
