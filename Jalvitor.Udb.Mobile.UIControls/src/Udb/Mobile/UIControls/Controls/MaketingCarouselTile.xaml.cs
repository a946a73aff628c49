/*
 * A horizontal list of marketing carousel tiles whose layout is loaded from its XAML part by
 * InitializeComponent. Its bindable properties are set-only. Assigning a different Tiles
 * collection runs HandleADADescription and then SetTilesSpacing. ShouldBeDisabled sets IsEnabled
 * to its opposite.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class MaketingCarouselTile : JalvitorHorizontalList
    {
        /// <summary>
        /// The callback fires only when a different collection instance is assigned. Adding or
        /// removing items in the same ObservableCollection does not trigger it.
        /// </summary>
        public static readonly BindableProperty TilesProperty = BindableProperty.Create(nameof(Tiles), typeof(ObservableCollection<MarketingCarouselTileModel>), typeof(MaketingCarouselTile), propertyChanged: OnTilesChanged);
        public static readonly BindableProperty HorizontalPaddingProperty = BindableProperty.Create(nameof(HorizontalPadding), typeof(int), typeof(MaketingCarouselTile));
        /// <summary>
        /// Defaults to false, so the tile starts out enabled.
        /// </summary>
        public static readonly BindableProperty ShouldBeDisabledProperty = BindableProperty.Create(nameof(ShouldBeDisabled), typeof(bool), typeof(MaketingCarouselTile), defaultValue: false, propertyChanged: ShouldBeDisabledPropertyChanged);
        public static readonly BindableProperty TopParentViewProperty = BindableProperty.Create(nameof(TopParentView), typeof(View), typeof(MaketingCarouselTile));

        private JalvitorHorizontalList ControlReference;

        public ObservableCollection<MarketingCarouselTileModel> Tiles { set => SetValue(TilesProperty, value); }
        public int HorizontalPadding { set => SetValue(HorizontalPaddingProperty, value); }
        public bool ShouldBeDisabled { set => SetValue(ShouldBeDisabledProperty, value); }
        public View TopParentView { set => SetValue(TopParentViewProperty, value); }
        public MaketingCarouselTile()
        {
            InitializeComponent();
        }

        #region PropertyChanged

        private static void OnTilesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // oldValue != newValue compares references, so assigning the same collection again
            // skips both steps.
            if (bindable is MaketingCarouselTile view && oldValue != newValue)
            {
                view.HandleADADescription();
                view.SetTilesSpacing();
            }
        }

        private static void ShouldBeDisabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is MaketingCarouselTile view)
            {
                // The property is typed bool, so newValue unboxes here without a null case. For
                // example, ShouldBeDisabled = true gives IsEnabled = false.
                view.IsEnabled = !(bool)newValue;
            }
        }

        #endregion
        #region Private Methods
        private void SetTilesSpacing()
        {
        }
        private void HandleADADescription()
        {
        }

        #endregion
    }
}
