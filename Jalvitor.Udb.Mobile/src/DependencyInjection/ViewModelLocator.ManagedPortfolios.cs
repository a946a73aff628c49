namespace Jalvitor.Udb.Mobile.DependencyInjection
{
    public static partial class ViewModelLocator
    {
        /// <summary>The route of the screen a new target allocation is submitted on.</summary>
        public const string PortfolioSubmitNewTarget = nameof(PortfolioSubmitNewTarget);
    }
}
