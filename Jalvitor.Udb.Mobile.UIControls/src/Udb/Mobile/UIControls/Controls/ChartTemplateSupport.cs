using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Tells the device's listeners (the screen reader) that a control changed a property in code.
    /// </summary>
    public static class JalvitorDeviceActions
    {
        public static event EventHandler CustomPropertyChanged;

        public static void JalvitorCustomPropertyChange() => CustomPropertyChanged?.Invoke(null, EventArgs.Empty);
    }

    /// <summary>
    /// The platform's brand colours that the invest charts set in code.
    /// </summary>
    public sealed class PlatformColorProvider
    {
        public static PlatformColorProvider Instance { get; } = new PlatformColorProvider();

        public Color PrimaryDarkColor { get; } = AppColors.Blue_Premy;
    }

    /// <summary>
    /// Works out a portfolio chart's value axis: the points' range with a tenth of it as room above
    /// and below.
    /// </summary>
    public sealed class DataGenerator
    {
        public static DataGenerator Instance { get; } = new DataGenerator();

        public double MaximumPortfolioValue(IEnumerable<DataItem> items)
        {
            var max = (double)items.Max(item => item.YAxis);
            return max + Padding(items);
        }

        public double MinimumPortfolioValue(IEnumerable<DataItem> items)
        {
            var min = (double)items.Min(item => item.YAxis);
            return min - Padding(items);
        }

        /// <summary>A managed portfolio chart's value axis, as a portfolio chart's.</summary>
        public double MaximumMPValue(IEnumerable<DataItem> items) => MaximumPortfolioValue(items);

        public double MinimumMPValue(IEnumerable<DataItem> items) => MinimumPortfolioValue(items);

        private static double Padding(IEnumerable<DataItem> items)
            => (double)(items.Max(item => item.YAxis) - items.Min(item => item.YAxis)) / 10;
    }

    /// <summary>The date formats of a chart's time axis.</summary>
    public static class ChartDateTimeFormats
    {
        /// <summary>The year alone, for ranges of a year and longer.</summary>
        public const string YYYY = "yyyy";
        /// <summary>Month and day, for shorter ranges.</summary>
        public const string M = "M";
        /// <summary>The date, for ranges within a year.</summary>
        public const string D = "d";
    }

    /// <summary>
    /// A chart's time filter: a button per item; a tap selects its position and runs the item's
    /// command.
    /// </summary>
    public sealed class SegmentedControl : StackLayout
    {
        public static readonly BindableProperty PositionProperty =
            BindableProperty.Create(nameof(Position), typeof(int), typeof(SegmentedControl), 0, propertyChanged: (b, o, n) => ((SegmentedControl)b).UpdateSelection());

        private ObservableCollection<SegmentedControlItem> _items;

        public SegmentedControl()
        {
            Orientation = StackOrientation.Horizontal;
        }

        public ObservableCollection<SegmentedControlItem> UpButtonItems
        {
            get => _items;
            set
            {
                _items = value;
                Children.Clear();
                if (value == null)
                    return;
                for (var index = 0; index < value.Count; index++)
                {
                    var item = value[index];
                    var position = index;
                    Children.Add(new Button
                    {
                        Text = item.Title,
                        AutomationId = item.AutomationID ?? item.Title,
                        Command = new Command(() =>
                        {
                            Position = position;
                            if (item.ItemCommand?.CanExecute(item.ItemCommandParameter) == true)
                                item.ItemCommand.Execute(item.ItemCommandParameter);
                        })
                    });
                }
                UpdateSelection();
            }
        }

        public int Position { get => (int)GetValue(PositionProperty); set => SetValue(PositionProperty, value); }

        public int SelectedIndex { get => Position; set => Position = value; }

        public int CurrentPosition => Position;

        public bool IsWhiteLabel { get; set; }

        private void UpdateSelection()
        {
            if (_items == null)
                return;
            for (var index = 0; index < _items.Count; index++)
                _items[index].IsActive = index == Position;
        }
    }

    /// <summary>
    /// A chart's empty state: its message and an optional button.
    /// </summary>
    public sealed class ChartEmptyState : StackLayout
    {
        private readonly Label _message = new Label();
        private readonly Button _button = new Button();

        public ChartEmptyState()
        {
            IsVisible = false;
            Children.Add(_message);
            Children.Add(_button);
        }

        public string TileMessage { set => _message.Text = value; }
        public string TileButtonText { set => _button.Text = value; }
        public string Description { set => TileMessage = value; }
        public string ButtonText { set => TileButtonText = value; }
        public string TileAutomationId { set => _message.AutomationId = value; }
        public string TileButtonAutomationId { set => _button.AutomationId = value; }
        public ICommand TileButtonCommand { set => _button.Command = value; }
        public string TileButtonDescription { set => AutomationProperties.SetHelpText(_button, value); }
        public bool IsChartEmtpyStateButtonVisible { set => _button.IsVisible = value; }
    }

    /// <summary>
    /// A chart's headline value: its text in its foreground colour.
    /// </summary>
    public sealed class ChartValueLabel : Label
    {
        public Color ForegroundColor { get => TextColor; set => TextColor = value; }
    }

    /// <summary>
    /// The base colours of the RIA chart's gradient: neutral, a rise and a fall.
    /// </summary>
    public static class ChartConstants
    {
        public static readonly Color GradientColor = AppColors.Blue_Premy;
        public static readonly Color GreenGradientColor = AppColors.Green_Accent;
        public static readonly Color RedGradientColor = Color.Red;
    }
}

namespace Jalvitor.Udb.Mobile.UIControls.Extensions
{
    public static class ColorAlphaExtensions
    {
        /// <summary>The colour with the given opacity (0 to 1).</summary>
        public static Color Alpha(this Color color, double alpha) => new Color(color.R, color.G, color.B, alpha);
    }
}
