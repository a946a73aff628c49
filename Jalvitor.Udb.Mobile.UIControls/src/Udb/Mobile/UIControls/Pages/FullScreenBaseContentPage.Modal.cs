/*
 * Declares the full-screen modal's bindable properties; each propertyChanged lambda only copies
 * the new value to one member of the page or of one of its views, and the properties keep no other
 * state. Xamarin.Forms runs propertyChanged only on a real change. A property set to its default
 * (false, null or Color.Default) while still at that default forwards nothing, and the member
 * keeps what it held. Writing the page member directly does not update the property, so the two
 * can differ afterwards.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    /// <summary>
    /// The full screen modal's parts (FullScreenModalPage binds them): its title bar is the page's
    /// navigation bar, its header button the bar's right icon, its link the bar's title label.
    /// </summary>
    public partial class FullScreenBaseContentPage
    {
        /// <summary>The app's navigation service, which holds the view model a page is opened with.</summary>
        protected INavigationService _navigationService => App.Instance?.NavigationManager;

        /// <summary>
        /// For example, setting ApplyTitleFull to false on a new page raises no change, so
        /// HasNavigationBar keeps its own starting value; setting true and then false forwards
        /// both.
        /// </summary>
        public static readonly BindableProperty ApplyTitleFullProperty = BindableProperty.Create("ApplyTitleFull", typeof(bool), typeof(FullScreenBaseContentPage), false,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).HasNavigationBar = (bool)n);
        /// <summary>
        /// HeaderTitle takes the string as it is, null included, so resetting this property to null
        /// clears HeaderTitle too.
        /// </summary>
        public static readonly BindableProperty TitleTextFullProperty = BindableProperty.Create("TitleTextFull", typeof(string), typeof(FullScreenBaseContentPage), null,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).HeaderTitle = (string)n);
        public static readonly BindableProperty TitleColorFullProperty = BindableProperty.Create("TitleColorFull", typeof(Color), typeof(FullScreenBaseContentPage), Color.Default,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).TitleColor = (Color)n);
        /// <summary>
        /// Writes through NavigationBarView rather than a page property, so that view must already
        /// exist when the value changes.
        /// </summary>
        public static readonly BindableProperty TitleBackgroundColorFullProperty = BindableProperty.Create("TitleBackgroundColorFull", typeof(Color), typeof(FullScreenBaseContentPage), Color.Default,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).NavigationBarView.BackgroundColor = (Color)n);
        /// <summary>
        /// This and the next four properties drive the bar's right icon: visibility, command,
        /// colour, the icon source string and, for the text, RightIconDescription.
        /// </summary>
        public static readonly BindableProperty ApplyHeaderButtonProperty = BindableProperty.Create("ApplyHeaderButton", typeof(bool), typeof(FullScreenBaseContentPage), false,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).HasRightIcon = (bool)n);
        public static readonly BindableProperty HeaderButtonCommandFullProperty = BindableProperty.Create("HeaderButtonCommandFull", typeof(ICommand), typeof(FullScreenBaseContentPage), null,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).RightIconCommand = (ICommand)n);
        public static readonly BindableProperty HeaderButtonColorFullProperty = BindableProperty.Create("HeaderButtonColorFull", typeof(Color), typeof(FullScreenBaseContentPage), Color.Default,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).RightIconColor = (Color)n);
        public static readonly BindableProperty HeaderButtonIconSourceFullProperty = BindableProperty.Create("HeaderButtonIconSourceFull", typeof(string), typeof(FullScreenBaseContentPage), null,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).RightIcon = (string)n);
        public static readonly BindableProperty HeaderButtonTextFullProperty = BindableProperty.Create("HeaderButtonTextFull", typeof(string), typeof(FullScreenBaseContentPage), null,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).RightIconDescription = (string)n);
        /// <summary>
        /// ApplyLinkLabelFull toggles HasTitleLabel, while the other three write into
        /// TitleLabelView, with the command going to its LeftIconCommand.
        /// </summary>
        public static readonly BindableProperty ApplyLinkLabelFullProperty = BindableProperty.Create("ApplyLinkLabelFull", typeof(bool), typeof(FullScreenBaseContentPage), false,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).HasTitleLabel = (bool)n);
        /// <summary>
        /// Like TitleBackgroundColorFull, this property and the two after it need TitleLabelView to
        /// exist when they change.
        /// </summary>
        public static readonly BindableProperty LinkLabelCommandFullProperty = BindableProperty.Create("LinkLabelCommandFull", typeof(ICommand), typeof(FullScreenBaseContentPage), null,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).TitleLabelView.LeftIconCommand = (ICommand)n);
        public static readonly BindableProperty LinkLabelTextFullProperty = BindableProperty.Create("LinkLabelTextFull", typeof(string), typeof(FullScreenBaseContentPage), null,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).TitleLabelView.Text = (string)n);
        public static readonly BindableProperty LinkLabelColorFullProperty = BindableProperty.Create("LinkLabelColorFull", typeof(Color), typeof(FullScreenBaseContentPage), Color.Default,
            propertyChanged: (b, o, n) => ((FullScreenBaseContentPage)b).TitleLabelView.TextColor = (Color)n);
    }
}
