namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IBrandPropertyApiHandler
    {
        /// <summary>
        /// The brand's properties the app keeps: the investing site's address is a setting on the back end's
        /// address (InvestUrl/).
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.BrandProperty.BrandProperties> GetBrandPropertyFromCache()
            => System.Threading.Tasks.Task.FromResult(new Jalvitor.Udb.Models.BrandProperty.BrandProperties
            {
                InvestUrl = (System.Environment.GetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting)
                    ?? Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.DefaultBackendAddress) + "InvestUrl/"
            });
    }
}
