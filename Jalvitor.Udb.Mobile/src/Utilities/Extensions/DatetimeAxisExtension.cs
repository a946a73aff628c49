using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    /// <summary>
    /// DateTimeAxis Extension
    /// </summary>
    public sealed class DateTimeAxisExtension : DateTimeAxis
    {
        /// <summary>
        /// Method to Create Labels
        /// </summary>
        protected override sealed void OnCreateLabels()
        {

        }
    }
}
