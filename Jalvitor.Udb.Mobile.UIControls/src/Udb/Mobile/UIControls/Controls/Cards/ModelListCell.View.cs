/*
 * Builds a model row from three labels and two movement lines, stacked in order, and maps each
 * bindable property onto them. Simple values go straight into a label. The movement values go to
 * static handlers, which work with AnyValueCondition and GetColor to settle each line's direction
 * and colour. InitializeComponent must run before any property is set, because the callbacks write
 * to the label fields without checking them for null.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Cards
{
    /// <summary>
    /// A model's row in the models list, its bindables and view (its XAML, which the first commit
    /// leaves out): the model's name, its share of the portfolio and its total value, then its
    /// movement today and over all time, each coloured by its direction; a tap runs the row's
    /// select command.
    /// </summary>
    public sealed partial class ModelListCell
    {
        /// <summary>
        /// Formats the value's default text with a percent sign, so 12.5 shows as "12.5%", then
        /// calls the further handler. No callback runs for an unchanged value, so a percentage of 0
        /// (the default) leaves the label empty rather than showing "0%".
        /// </summary>
        public static readonly BindableProperty PortfolioPercentageProperty = BindableProperty.Create(nameof(PortfolioPercentage), typeof(double), typeof(ModelListCell), 0d,
            propertyChanged: (b, o, n) => { ((ModelListCell)b).PortfolioPercentageLabel.Text = $"{n}%"; OnPortfolioPercentagePropertyChanged(b, o, n); });
        public static readonly BindableProperty ModelNameProperty = BindableProperty.Create(nameof(ModelName), typeof(string), typeof(ModelListCell), null,
            propertyChanged: (b, o, n) => ((ModelListCell)b).ModelNameLabel.Text = (string)n);
        /// <summary>
        /// The "C" format uses the current culture's currency, so 1234.5 becomes "$1,234.50" under
        /// en-US. A value of 0 equals the default and leaves the label blank.
        /// </summary>
        public static readonly BindableProperty TotalValueProperty = BindableProperty.Create(nameof(TotalValue), typeof(double), typeof(ModelListCell), 0d,
            propertyChanged: (b, o, n) => ((ModelListCell)b).TotalValueLabel.Text = ((double)n).ToString("C"));
        /// <summary>
        /// Today's description, amount, text and type share one handler, so a change to any of them
        /// runs the same refresh; the percentage has its own handler.
        /// </summary>
        public static readonly BindableProperty ValueMovementTodayDescriptionProperty = BindableProperty.Create(nameof(ValueMovementTodayDescription), typeof(string), typeof(ModelListCell), null, propertyChanged: OnTodayPropertyChanged);
        public static readonly BindableProperty ValueMovementTodayAmountProperty = BindableProperty.Create(nameof(ValueMovementTodayAmount), typeof(double), typeof(ModelListCell), 0d, propertyChanged: OnTodayPropertyChanged);
        public static readonly BindableProperty ValueMovementTodayPercentageProperty = BindableProperty.Create(nameof(ValueMovementTodayPercentage), typeof(double), typeof(ModelListCell), 0d, propertyChanged: TodayPercentagePropertyChanged);
        public static readonly BindableProperty ValueMovementTodayTextProperty = BindableProperty.Create(nameof(ValueMovementTodayText), typeof(string), typeof(ModelListCell), null, propertyChanged: OnTodayPropertyChanged);
        public static readonly BindableProperty ValueMovementTodayTypeProperty = BindableProperty.Create(nameof(ValueMovementTodayType), typeof(ValueMovementType), typeof(ModelListCell), ValueMovementType.None, propertyChanged: OnTodayPropertyChanged);
        /// <summary>
        /// The all-time values mirror today's: one shared handler, plus a separate handler for the
        /// percentage.
        /// </summary>
        public static readonly BindableProperty ValueMovementAllDescriptionProperty = BindableProperty.Create(nameof(ValueMovementAllDescription), typeof(string), typeof(ModelListCell), null, propertyChanged: OnAllValuePropertyChanged);
        public static readonly BindableProperty ValueMovementAllAmountProperty = BindableProperty.Create(nameof(ValueMovementAllAmount), typeof(double), typeof(ModelListCell), 0d, propertyChanged: OnAllValuePropertyChanged);
        public static readonly BindableProperty ValueMovementAllPercentageProperty = BindableProperty.Create(nameof(ValueMovementAllPercentage), typeof(double), typeof(ModelListCell), 0d, propertyChanged: AllPercentagePropertyChanged);
        public static readonly BindableProperty ValueMovementAllTypeProperty = BindableProperty.Create(nameof(ValueMovementAllType), typeof(ValueMovementType), typeof(ModelListCell), ValueMovementType.None, propertyChanged: OnAllValuePropertyChanged);
        /// <summary>
        /// Hands the command to the recognizer on the cell itself, so a tap anywhere on the row
        /// runs it.
        /// </summary>
        public static readonly BindableProperty SelectCommandProperty = BindableProperty.Create(nameof(SelectCommand), typeof(ICommand), typeof(ModelListCell), null,
            propertyChanged: (b, o, n) => ((ModelListCell)b).SelectGesture.Command = (ICommand)n);
        /// <summary>
        /// Sets the cell's help text, not its accessible name.
        /// </summary>
        public static readonly BindableProperty ADADescriptionProperty = BindableProperty.Create(nameof(ADADescription), typeof(string), typeof(ModelListCell), null,
            propertyChanged: (b, o, n) => AutomationProperties.SetHelpText((ModelListCell)b, (string)n));
        public static readonly BindableProperty ViewCellAutomationIdProperty = BindableProperty.Create(nameof(ViewCellAutomationId), typeof(string), typeof(ModelListCell), null,
            propertyChanged: (b, o, n) => ((ModelListCell)b).AutomationId = (string)n);
        public static readonly BindableProperty IsMarketOpenProperty = BindableProperty.Create(nameof(IsMarketOpen), typeof(bool), typeof(ModelListCell), false, propertyChanged: IsMarketOpenPropertyChanged);

        private Label ModelNameLabel;
        private Label PortfolioPercentageLabel;
        private Label TotalValueLabel;
        private ValueMovementView TodayValue;
        private ValueMovementView AllValue;
        private TapGestureRecognizer SelectGesture;

        /// <summary>
        /// Creates the parts and attaches the recognizer to the cell, so the whole row takes taps.
        /// The stack keeps name, share, total, today and all-time in that top-to-bottom order.
        /// </summary>
        private void InitializeComponent()
        {
            ModelNameLabel = new Label();
            PortfolioPercentageLabel = new Label();
            TotalValueLabel = new Label();
            TodayValue = new ValueMovementView();
            AllValue = new ValueMovementView();
            SelectGesture = new TapGestureRecognizer();
            GestureRecognizers.Add(SelectGesture);
            Children.Add(new StackLayout { Children = { ModelNameLabel, PortfolioPercentageLabel, TotalValueLabel, TodayValue, AllValue } });
        }

        /// <summary>
        /// A movement's direction for its colour: none while the market is closed or when neither
        /// the amount nor the percentage moved, else the sign of the first that did.
        /// </summary>
        private static ValueMovementType AnyValueCondition(bool isMarketOpen, double amount, double percentage)
        {
            // A closed market overrides any value, so an amount of 5 still gives None.
            if (!isMarketOpen)
                return ValueMovementType.None;

            // The amount decides whenever it is non-zero; the percentage decides only when the
            // amount is exactly 0. Amount 5 with percentage -1 gives Increase, and amount 0 with
            // percentage -1.2 gives Decrease.
            var value = amount != 0 ? amount : percentage;
            if (value > 0)
                return ValueMovementType.Increase;
            // Both values zero gives None, and so does NaN, because NaN is neither above nor below
            // zero.
            return value < 0 ? ValueMovementType.Decrease : ValueMovementType.None;
        }

        /// <summary>A rise in green, a fall in red, no movement in the neutral text colour.</summary>
        private static Color GetColor(ValueMovementType valueMovementType) => valueMovementType switch
        {
            ValueMovementType.Increase => AppColors.Green_Accent,
            ValueMovementType.Decrease => Color.Red,
            _ => AppColors.Neutral_Granite
        };

        /// <summary>A movement's line: its amount, its percentage and its description.</summary>
        private sealed class ValueMovementView : Label
        {
            private string _description;

            public double AmountValue { get; private set; }

            public double PercentageValue { get; private set; }

            /// <summary>
            /// This is stored only and plays no part in the text UpdateText builds.
            /// </summary>
            public ValueMovementType ValueType { get; set; }

            /// <summary>
            /// Each setter stores its value and rebuilds the whole text, so the order in which
            /// amount, percentage and description arrive does not change the final line.
            /// </summary>
            public double Amount { set { AmountValue = value; UpdateText(); } }

            public double Percentage { set { PercentageValue = value; UpdateText(); } }

            public string Description { set { _description = value; UpdateText(); } }

            /// <summary>
            /// With amount 12.5, percentage 1.25 and no description, en-US gives "$12.50 (1.25%)";
            /// TrimEnd drops the space left by the empty description.
            /// </summary>
            private void UpdateText() => Text = $"{AmountValue:C} ({PercentageValue}%) {_description}".TrimEnd();
        }
    }
}
