namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    /// <summary>
    /// The pages the products and services screens open by key: the home tab's route, and the
    /// modal PDF viewer (a page handed a receipt shows that disclosure).
    /// </summary>
    public static class Pages
    {
        public const string HOME = "//Home";
        public const string PDF_VIWER_MODAL = nameof(PDF_VIWER_MODAL);
    }
}
