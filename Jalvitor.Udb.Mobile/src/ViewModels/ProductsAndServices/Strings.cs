namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    /// <summary>
    /// The area pages' texts, from the MobileResources text store.
    /// </summary>
    public static class Strings
    {
        public static string ProductAndServicesViewModel_Borrow_Borrow => Core.Constants.MobileResources.ProductAndServicesViewModel_Borrow_Borrow;
        public static string ProductAndServicesViewModel_ApplyForLoan => Core.Constants.MobileResources.ProductAndServicesViewModel_ApplyForLoan;
    }
}
