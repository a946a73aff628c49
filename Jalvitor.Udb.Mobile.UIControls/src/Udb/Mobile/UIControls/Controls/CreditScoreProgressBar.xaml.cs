/*
 * Shows a credit score as a bar whose filled share is the score's position within 350–850, by
 * splitting IndicatorContainer into two star-sized columns. A change to Score runs its callback,
 * which writes the number into ProgressTitleLabel and recomputes the split. The constructor sizes
 * the bar once from the current Score, after InitializeComponent has created the named elements.
 * Rank is only stored.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class CreditScoreProgressBar : Grid
    {
        public static readonly BindableProperty ScoreProperty
            = BindableProperty.Create(propertyName: nameof(Score),
                                      returnType: typeof(int),
                                      declaringType: typeof(CreditScoreProgressBar),
                                      defaultValue: 550,
                                      propertyChanged: CreditScorePropertyChanged);

        public int Score
        {
            set { SetValue(ScoreProperty, value); }
        }

        public static readonly BindableProperty RankProperty
            = BindableProperty.Create(propertyName: nameof(Rank),
                                      returnType: typeof(CreditScoreRank),
                                      declaringType: typeof(CreditScoreProgressBar),
                                      defaultValue: CreditScoreRank.POOR);

        public CreditScoreRank Rank
        {
            set { SetValue(RankProperty, value); }
        }


        public CreditScoreProgressBar()
        {
            InitializeComponent();
            SetIndicator((int)GetValue(ScoreProperty));
        }

        /// <summary>
        /// Bindable properties raise this only when the value actually changes, so setting Score to
        /// the value it already holds does not reach here.
        /// </summary>
        private static void CreditScorePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CreditScoreProgressBar view)
            {
                var progress = (int)newValue;
                view.ProgressTitleLabel.Text = progress.ToString();
                view.SetIndicator(progress);
            }
        }

        private void SetIndicator(int score)
        {
            // Maps the score linearly onto 0–1 over 350–850: 550 gives (550 − 350) / 500 = 0.4, so
            // the filled column gets 0.4* and the rest 0.6*.
            double initScore = 350;
            double maxScore = 850 - initScore;//max score - min score.
            var cal = (score - initScore) / maxScore;

            // Out-of-range scores are clamped so neither star width goes negative: 900 gives 1.1
            // and becomes 1, and 300 gives −0.2 and becomes 0.
            if (cal > 1)
                cal = 1;

            if (cal < 0)
                cal = 0;

            // Clearing first keeps exactly two columns on every call, instead of adding two more
            // each time the score changes.
            IndicatorContainer.ColumnDefinitions.Clear();
            IndicatorContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(cal, GridUnitType.Star) });
            IndicatorContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1 - cal, GridUnitType.Star) });
        }
    }
}
