/*
 * A chart date axis that relabels its own ticks. After the base axis has created the labels, each
 * label value is read as a Unix timestamp, converted to a UTC date and formatted for the axis's
 * interval type. The label at timestamp 0 under Auto intervals is the only one that looks at the
 * parent chart.
 */
using System;
using Syncfusion.SfChart.XForms;
using Jalvitor.Udb.Mobile.Utilities.Extensions;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions; 

public sealed class DateTimeAxisExtension : DateTimeAxis
{
    /// <summary>
    /// Uses the Days format for the label at timestamp 0 under Auto intervals, or Weeks when the
    /// first series has 120 or more segments.
    /// </summary>
    protected override sealed void OnCreateLabels()
    {
        base.OnCreateLabels();

        for (var i = 0; i < LabelsCount; i++)
        {
            // When the base axis produced no labels, every pass skips and no label is changed.
            if(Labels.Count == 0) continue; 
             
            var labelValue = (long)LabelCreated<DateTime>(i);

            var target = DateTimeExtension.UnixTimeStampToUtcDateTime(labelValue);

            var labelText = target.FormatDateByTypeForGraphs(Interval.GetValueOrDefault(), IntervalType);

            if (labelValue == 0 && IntervalType == DateTimeIntervalType.Auto)
            {
                var sfChart = Parent as SfChart;
                // If the axis's parent is not an SfChart, the count is null, and null < 120 is
                // false, so the Weeks format is chosen.
                var dataSource = sfChart?.Series[0].Segments?.Count;

                if (dataSource < 120)
                    labelText = target.FormatDateByTypeForGraphs(Interval.GetValueOrDefault(), DateTimeIntervalType.Days);
                else
                    labelText = target.FormatDateByTypeForGraphs(Interval.GetValueOrDefault(),
                        DateTimeIntervalType.Weeks);
            }

            // Overwrites the text the base axis created for this index.
            SetLabelContent(i, labelText);
        }
    }
}
