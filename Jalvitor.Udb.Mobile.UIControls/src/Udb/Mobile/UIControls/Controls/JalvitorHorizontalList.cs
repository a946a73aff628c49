/*
 * A CollectionView subclass with no members of its own; MaketingCarouselTile builds on it.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public class JalvitorHorizontalList : CollectionView
    {
        public JalvitorHorizontalList()
        {
        }
    }
}
