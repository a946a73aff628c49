namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Filters a managed portfolio's model and holdings.
    /// </summary>
    public interface IModelAndHoldingsFilterHelper
    {
        /// <summary>Whether the models or the holdings are sorted.</summary>
        Utilities.Enumerations.RiaEnum RiaType { get; set; }

        /// <summary>The sort chosen (the option's number in its list).</summary>
        int SelectedOption { get; set; }

        /// <summary>The sorts of the list shown, each with its text and whether it is the one chosen.</summary>
        System.Collections.Generic.List<Models.ModelAndHoldingsFilterOption> GetFilterOptions();

        /// <summary>
        /// The first holdings or models a collapsed tile shows, as they come or in the sort chosen.
        /// </summary>
        System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Holdings> LimitedHoldingsFilter(System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Holdings> holdings);
        System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Holdings> LimitedHoldingSortedFilter(System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Holdings> holdings);
        System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Models> LimitedAggregatePercentaFilter(System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Models> models);
        System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Models> LimitedAggregatePercentaSortedFilter(System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Models> models);

        /// <summary>
        /// The advisor firm of an organization (its name, e-mail and phone); an organization missing
        /// fails, and the screen shows the firm's error.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.IXDEZO.RIAFirm> GetRIAFirmDataByOrganization(Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization)
            => System.Threading.Tasks.Task.FromResult(new Jalvitor.Udb.Models.IXDEZO.RIAFirm { Name = organization.DisplayName ?? organization.Name, Email = organization.Email, MobilePhone = organization.Phone });

        /// <summary>The firm's brand bar: its name as the bar's text.</summary>
        Models.RIABrandBarModel GetResponseWithFormat(Jalvitor.Udb.Models.IXDEZO.RIAFirm firm)
            => new Models.RIABrandBarModel { AutomationId = nameof(Models.RIABrandBarModel), Description = firm.Name };
    }
}
