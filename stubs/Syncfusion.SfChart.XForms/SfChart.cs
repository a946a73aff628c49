// Stand-in for Syncfusion.SfChart.XForms (not served here): only the members this app calls. The chart holds its
// axes and series, keeps the axes' ranges in step with the series' data and raises SeriesRendered when a series
// has taken in new data; nothing is drawn, so touch-driven events (trackball, zoom, scroll) are never raised.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public class ChartZoomEventArgs : EventArgs
    {
        public ChartZoomEventArgs(ChartAxis axis) => Axis = axis;

        public ChartAxis Axis { get; }
    }

    public sealed class ChartZoomStartEventArgs : ChartZoomEventArgs
    {
        public ChartZoomStartEventArgs(ChartAxis axis) : base(axis) { }
    }

    public sealed class ChartZoomDeltaEventArgs : ChartZoomEventArgs
    {
        public ChartZoomDeltaEventArgs(ChartAxis axis) : base(axis) { }
    }

    public sealed class ChartScrollEventArgs : EventArgs
    {
        public ChartScrollEventArgs(ChartAxis axis) => Axis = axis;

        public ChartAxis Axis { get; }
    }

    /// <summary>One label of the trackball; its position may be moved by a handler.</summary>
    public sealed class ChartTrackballLabelItem
    {
        public Point Position;

        public string Text { get; set; }
    }

    public sealed class ChartTrackballLabel
    {
        public IList<ChartTrackballLabelItem> Labels { get; } = new List<ChartTrackballLabelItem>();
    }

    public sealed class ChartTrackballCreatedEventArgs : EventArgs
    {
        public ChartTrackballCreatedEventArgs(ChartTrackballLabel chartTrackballLabel) => ChartTrackballLabel = chartTrackballLabel;

        public ChartTrackballLabel ChartTrackballLabel { get; }
    }

    [ContentProperty(nameof(Series))]
    public class SfChart : View
    {
        public static readonly BindableProperty PrimaryAxisProperty =
            BindableProperty.Create(nameof(PrimaryAxis), typeof(ChartAxis), typeof(SfChart), null,
                propertyChanged: (b, o, n) => ((SfChart)b).AdoptAxis((ChartAxis)n));

        public static readonly BindableProperty SecondaryAxisProperty =
            BindableProperty.Create(nameof(SecondaryAxis), typeof(ChartAxis), typeof(SfChart), null,
                propertyChanged: (b, o, n) => ((SfChart)b).AdoptAxis((ChartAxis)n));

        public SfChart()
        {
            Series = new ChartSeriesCollection();
            Series.CollectionChanged += OnSeriesCollectionChanged;
        }

        /// <summary>The x axis.</summary>
        public ChartAxis PrimaryAxis
        {
            get => (ChartAxis)GetValue(PrimaryAxisProperty);
            set => SetValue(PrimaryAxisProperty, value);
        }

        /// <summary>The y axis.</summary>
        public ChartAxis SecondaryAxis
        {
            get => (ChartAxis)GetValue(SecondaryAxisProperty);
            set => SetValue(SecondaryAxisProperty, value);
        }

        public ChartSeriesCollection Series { get; }

        /// <summary>Raised after a series has taken in new data.</summary>
        public event EventHandler SeriesRendered;

        public event EventHandler<ChartTrackballCreatedEventArgs> TrackballCreated;

        public event EventHandler<ChartZoomStartEventArgs> ZoomStart;

        public event EventHandler<ChartZoomDeltaEventArgs> ZoomDelta;

        public event EventHandler<ChartZoomEventArgs> ZoomEnd;

        public event EventHandler<ChartScrollEventArgs> Scroll;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var series in Series)
                SetInheritedBindingContext(series, BindingContext);
            if (PrimaryAxis != null)
                SetInheritedBindingContext(PrimaryAxis, BindingContext);
            if (SecondaryAxis != null)
                SetInheritedBindingContext(SecondaryAxis, BindingContext);
        }

        /// <summary>
        /// SeriesRendered is raised here as soon as a series has rebuilt its segments and the axis
        /// ranges are updated, with nothing drawn, whereas the library raises it after the series
        /// has been rendered on screen.
        /// </summary>
        internal void OnSeriesChanged(ChartSeries series)
        {
            UpdateAxes();
            SeriesRendered?.Invoke(this, EventArgs.Empty);
        }

        private void AdoptAxis(ChartAxis axis)
        {
            if (axis == null)
                return;
            axis.Parent = this;
            SetInheritedBindingContext(axis, BindingContext);
            UpdateAxes();
        }

        private void OnSeriesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (ChartSeries series in e.OldItems)
                    series.Chart = null;
            if (e.NewItems != null)
                foreach (ChartSeries series in e.NewItems)
                {
                    series.Chart = this;
                    SetInheritedBindingContext(series, BindingContext);
                }
            UpdateAxes();
        }

        private void UpdateAxes()
        {
            var xs = new List<double>();
            var ys = new List<double>();
            foreach (var series in Series)
            {
                var index = 0;
                foreach (var segment in series.Segments)
                {
                    if (PrimaryAxis?.ToAxisValue(segment.XValue, index) is double x)
                        xs.Add(x);
                    if (SecondaryAxis?.ToAxisValue(segment.YValue, index) is double y)
                        ys.Add(y);
                    index++;
                }
            }
            PrimaryAxis?.UpdateRange(xs);
            SecondaryAxis?.UpdateRange(ys);
        }
    }
}
