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
    }
}
