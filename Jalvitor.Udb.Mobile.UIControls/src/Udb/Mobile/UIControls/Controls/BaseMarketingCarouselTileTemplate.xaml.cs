/*
 * Grid used as a carousel tile template whose layout comes from its XAML. The code only registers
 * two bindable properties, one for the tile collection and one for the horizontal padding.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class BaseMarketingCarouselTileTemplate : Grid
    {
        /// <summary>
        /// Neither property registers a change callback, and neither CLR wrapper has a getter, so
        /// code must call GetValue with these static fields to read a value back.
        /// </summary>
        public static readonly BindableProperty TilesProperty = BindableProperty.Create(nameof(Tiles), typeof(ObservableCollection<Core.Models.MarketingCarouselTileModel>), typeof(BaseMarketingCarouselTileTemplate));
        public static readonly BindableProperty HorizontalPaddingProperty = BindableProperty.Create(nameof(HorizontalPadding), typeof(int), typeof(BaseMarketingCarouselTileTemplate));

        /// <summary>
        /// Tiles collection and horizontal padding, bound by the carousel XAML.
        /// </summary>
        public ObservableCollection<Core.Models.MarketingCarouselTileModel> Tiles
        {
            set => SetValue(TilesProperty, value);
        }
        public int HorizontalPadding
        {
            set => SetValue(HorizontalPaddingProperty, value);
        }

        public BaseMarketingCarouselTileTemplate()
        {
            InitializeComponent();
        }

    }
}
