using System;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The add-and-edit cell's state: the body kept for each kind of list its type switches to (empty
    /// until the page fills it), its border colours, its header and spoken texts handed to the view,
    /// and its tap: the fade, then the highlight, whose end runs the tap command.
    /// </summary>
    public sealed partial class FullScreenAddEditViewCell
    {
        /// <summary>The selected cell's border: the app's blue (its PrimaryColor, SteelBlue).</summary>
        private const string COLOR_AXOSBLUE = "#4682B4";

        /// <summary>The border of a cell not selected: the on-surface colour (black) at 12% opacity.</summary>
        private const string COLOR_ONSURFACE_0_12 = "#1F000000";

        private readonly ObservableCollection<BodyItemModel> contactCollection = new ObservableCollection<BodyItemModel>();
        private readonly ObservableCollection<BodyItemModel> accountCollection = new ObservableCollection<BodyItemModel>();
        private readonly ObservableCollection<BodyItemModel> loanCollection = new ObservableCollection<BodyItemModel>();
        private readonly ObservableCollection<BodyItemModel> bankingCollection = new ObservableCollection<BodyItemModel>();
        private readonly ObservableCollection<BodyItemModel> creditCardCollection = new ObservableCollection<BodyItemModel>();
        private readonly ObservableCollection<BodyItemModel> achExternalAccountCollection = new ObservableCollection<BodyItemModel>();

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == HeaderProperty.PropertyName)
                headerLabel.Text = (string)GetValue(HeaderProperty);
            else if (propertyName == HeaderADADescriptionProperty.PropertyName)
                AutomationProperties.SetName(headerLabel, (string)GetValue(HeaderADADescriptionProperty));
            else if (propertyName == BodyADADescriptionProperty.PropertyName)
                AutomationProperties.SetName(bodyCollectionView, (string)GetValue(BodyADADescriptionProperty));
            else if (propertyName == ADADescriptionProperty.PropertyName)
                AutomationProperties.SetName(this, (string)GetValue(ADADescriptionProperty));
        }

        private async void OnAddEditTapped(object sender, EventArgs e)
        {
            AddAnimationAction(null);
            if (!selectionHighlightEffect.IsAnimationRunning)
                await selectionHighlightEffect.StartAnimationAsync();
        }
    }

    /// <summary>
    /// The add-and-edit cell's tap: its body fades down and back up; Reset puts it back as it was.
    /// </summary>
    public sealed class AddEditAnimation : Animation
    {
        public AddEditAnimation(View view)
        {
            Add(0, 0.5, new Animation(value => view.Opacity = value, 1, 0.4));
            Add(0.5, 1, new Animation(value => view.Opacity = value, 0.4, 1));
        }

        public static bool Reset(View view)
        {
            view.Opacity = 1;
            return true;
        }
    }
}
