/*
 * Two Syncfusion chart axes that let the base axis build its labels and then rewrite them. One
 * thins the date labels to every n-th label. The other adds a days text to the first or last
 * numeric label.
 */
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Syncfusion.SfChart.XForms;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.UIControls.Extensions
{
    public sealed class DateTimeCategoryAxisExtension : DateTimeCategoryAxis
    {
        public int NumberOfLabels { private get; set; }

        protected override sealed void OnCreateLabels()
        {
            base.OnCreateLabels();

            // Zero or a negative value keeps every label, and so does 1, since the loop then steps
            // through each index.
            if (NumberOfLabels <= 0 || VisibleLabels == null)
                return;

            int total = VisibleLabels.Count;
            List<ChartAxisLabel> newlist = new List<ChartAxisLabel>();
            // Keeps index 0 and every NumberOfLabels-th label after it: 10 labels with
            // NumberOfLabels 3 keep indices 0, 3, 6 and 9.
            for (int i = 0; i < total; i += NumberOfLabels)
            {
                newlist.Add(VisibleLabels[i]);
            }

            // The picks are copied out first because VisibleLabels is cleared before it is
            // refilled.
            VisibleLabels.Clear();
            foreach (var label in newlist)
            {
                VisibleLabels.Add(label);
            }
        }
    }

    public sealed class NumericalAxisExtension : NumericalAxis
    {
        protected sealed override void OnCreateLabels()
        {
            base.OnCreateLabels();

            if (VisibleLabels != null && VisibleLabels.Count > 0)
            {
                var firstLabel = VisibleLabels[0].LabelContent.ToString();
                var lastLabel = VisibleLabels[VisibleLabels.Count - 1].LabelContent.ToString();

                // Only one end is changed. A first label of "0" is replaced by the days text.
                // Otherwise, a last label equal to the range delta gets the days text appended,
                // for example "30" for a delta of 30.
                if (firstLabel == "0")
                {
                    VisibleLabels[0].LabelContent = CommonControls.LANG_Common_Days;
                }
                else if (lastLabel == Convert.ToString(Convert.ToInt32(ActualRange.Delta)) ||
                         lastLabel == Convert.ToString(Convert.ToDouble(ActualRange.Delta)))
                {
                    VisibleLabels[VisibleLabels.Count - 1].LabelContent =
                        $"{lastLabel} {CommonControls.LANG_Common_Days}";
                }
            }
        }
    }
}
