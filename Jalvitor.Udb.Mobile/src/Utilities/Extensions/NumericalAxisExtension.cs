using Syncfusion.SfChart.XForms;
using Jalvitor.Udb.Mobile.Core;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    /// <summary>
    /// NumericalAxis Extension
    /// </summary>
    public sealed class NumericalAxisExtension : NumericalAxis
    {
        /// <summary>
        /// Method to Create Labels
        /// </summary>
        protected override sealed void OnCreateLabels()
        {

        }
    }
}
