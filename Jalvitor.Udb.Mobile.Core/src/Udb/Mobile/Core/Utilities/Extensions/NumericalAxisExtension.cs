/*
 * Numeric chart axis that caps its label count at ten before the base class creates the labels.
 */
using Syncfusion.SfChart.XForms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions; 

public sealed class NumericalAxisExtension : NumericalAxis
{
    protected override sealed void OnCreateLabels() {
        if (LabelsCount > 10)
            LabelsCount = 10;

        base.OnCreateLabels();
    }
}
