/*
 * A full-width add/edit card that shows a header, an action icon or text label, and a list of
 * title/description items, with a loading animation shown in place of the list. Changing Type
 * picks the action style and swaps Body to one of the view's preset collections. Setting Body then
 * toggles the loading state, points the list at the collection and, after a delay, builds a spoken
 * summary of the items. Header feeds two description properties rather than a label, and a tap
 * runs TapCommand once the highlight animation completes. IsLoading and Body both write the same
 * three visibility flags, so whichever was set last decides what shows.
 */
namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using System.Windows.Input;

    using Jalvitor.Udb.Mobile.Core.Models.Observable;
    using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FullScreenAddEditViewCell : Grid
    {
        #region IsLoading

        /// <summary>
        /// Loading shows the animation and hides the body list; false reverses both.
        /// </summary>
        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(
            nameof(IsLoading),
            typeof(bool),
            typeof(FullScreenAddEditViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as FullScreenAddEditViewCell;

                // This is the only callback in the class that checks the cast result before using
                // it.
                if (view != null)
                {

                    // True gives a running, visible animation with the list hidden; false stops
                    // and hides the animation and shows the list.
                    view.lottieAnimation.IsRunning = (bool)newValue;
                    view.lottieAnimation.IsVisible = (bool)newValue;
                    view.bodyCollectionView.IsVisible = !(bool)newValue;
                }
            });

        #endregion

        #region AddEditType

        /// <summary>
        /// The callback fires only when the value changes, so setting the default type again
        /// changes neither icon nor label.
        /// </summary>
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(
            nameof(Type),
            typeof(AddEditListType),
            typeof(FullScreenAddEditViewCell),
            propertyChanged: OnTypeChaanged);

        #endregion


        #region Body

        /// <summary>
        /// Body starts null, and the default raises no callback, so the first visible state comes
        /// from XAML until a value is set.
        /// </summary>
        public static readonly BindableProperty BodyProperty =
            BindableProperty.Create(
                nameof(Body),
                typeof(ObservableCollection<BodyItemModel>),
                typeof(FullScreenAddEditViewCell),
                propertyChanged: OnBodyChanged);

        #endregion

        #region Header

        /// <summary>
        /// The callback does not touch headerLabel's text; it only derives ADADescription and
        /// HeaderADADescription.
        /// </summary>
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(
                nameof(Header),
                typeof(string),
                typeof(FullScreenAddEditViewCell),
                propertyChanged: OnHeaderChanged);

        #endregion

        #region HeaderADADescription

        /// <summary>
        /// Stored only; it is filled from OnHeaderChanged.
        /// </summary>
        public static readonly BindableProperty HeaderADADescriptionProperty = BindableProperty.Create(
        nameof(HeaderADADescription),
        typeof(string),
        typeof(FullScreenAddEditViewCell));

        #endregion

        #region BodyADADescription

        /// <summary>
        /// Stored only; SetADADescription builds it from the body items.
        /// </summary>
        public static readonly BindableProperty BodyADADescriptionProperty = BindableProperty.Create(
        nameof(BodyADADescription),
        typeof(string),
        typeof(FullScreenAddEditViewCell));

        #endregion

        #region HeaderAutomationId

        public static readonly BindableProperty HeaderAutomationIdProperty = BindableProperty.Create(
            nameof(HeaderAutomationId),
            typeof(string),
            typeof(FullScreenAddEditViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as FullScreenAddEditViewCell;
                // A raw cast, so null passes through unchanged, unlike the date cell, which turns
                // null into string.Empty.
                view.headerLabel.AutomationId = (string)newValue;
            });

        #endregion

        #region BodyAutomationId

        public static readonly BindableProperty BodyAutomationIdProperty = BindableProperty.Create(
            nameof(BodyAutomationId),
            typeof(string),
            typeof(FullScreenAddEditViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as FullScreenAddEditViewCell;

                // Applied to the list view as a whole, not to each item.
                view.bodyCollectionView.AutomationId = (string)newValue;
            });

        #endregion

        #region ActionLabelAutomationId

        public static readonly BindableProperty ActionLabelAutomationIdProperty = BindableProperty.Create(
            nameof(ActionLabelAutomationId),
            typeof(string),
            typeof(FullScreenAddEditViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as FullScreenAddEditViewCell;

                view.actionLabel.AutomationId = (string)newValue;
            });

        #endregion

        #region ActionIconAutomationId

        public static readonly BindableProperty ActionIconAutomationIdProperty = BindableProperty.Create(
            nameof(ActionIconAutomationId),
            typeof(string),
            typeof(FullScreenAddEditViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as FullScreenAddEditViewCell;

                view.actionImage.AutomationId = (string)newValue;
            });

        #endregion

        #region TapCommand

        /// <summary>
        /// Read only when the highlight animation completes, never at the moment of the tap.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand),
            typeof(ICommand),
            typeof(FullScreenAddEditViewCell),
            defaultBindingMode: BindingMode.TwoWay);

        #endregion

        #region TapCommandParameter

        public static readonly BindableProperty TapCommandParameterProperty =
            BindableProperty.Create(nameof(TapCommandParameter),
                typeof(object),
                typeof(FullScreenAddEditViewCell),
                defaultBindingMode: BindingMode.TwoWay);

        #endregion

        #region IsItemEnabled

        /// <summary>
        /// Hides Grid.IsEnabledProperty with the name IsItemEnabled, so it only recolors the frame
        /// and does not disable input.
        /// </summary>
        public new static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(
            nameof(IsItemEnabled),
            typeof(bool),
            typeof(FullScreenAddEditViewCell),
            propertyChanged: IsItemEnabledChanged);

        #endregion

        #region IsItemSelected

        /// <summary>
        /// Uses the same selected and unselected color constants as the date cell, here applied to
        /// addEditFrame.
        /// </summary>
        public static readonly BindableProperty IsItemSelectedProperty = BindableProperty.Create(
            nameof(IsItemSelected),
            typeof(bool),
            typeof(FullScreenAddEditViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as FullScreenAddEditViewCell;

                view.addEditFrame.BorderColor = (bool)newValue ? Color.FromHex(COLOR_AXOSBLUE) : Color.FromHex(COLOR_ONSURFACE_0_12);
            });

        #endregion

        #region ADADescription

        /// <summary>
        /// Set to the header text plus " button" by OnHeaderChanged.
        /// </summary>
        public static readonly BindableProperty ADADescriptionProperty = BindableProperty.Create(
            nameof(ADADescription),
            typeof(string),
            typeof(FullScreenAddEditViewCell));

        #endregion

        /// <summary>
        /// Shares the visibility flags with Body, so a later Body set overrides IsLoading and the
        /// other way round.
        /// </summary>
        public bool IsLoading
        {
            set => this.SetValue(IsLoadingProperty, value);
        }

        public AddEditListType Type
        {
            set => this.SetValue(TypeProperty, value);
        }

        public string Header
        {
            set => this.SetValue(HeaderProperty, value);
        }

        public ObservableCollection<BodyItemModel> Body
        {
            set => this.SetValue(BodyProperty, value);
        }

        public string HeaderADADescription
        {
            set => this.SetValue(HeaderADADescriptionProperty, value);
        }

        public string BodyADADescription
        {
            set => this.SetValue(BodyADADescriptionProperty, value);
        }

        public string HeaderAutomationId
        {
            set => this.SetValue(HeaderAutomationIdProperty, value);
        }

        public string BodyAutomationId
        {
            set => this.SetValue(BodyAutomationIdProperty, value);
        }

        public string ActionLabelAutomationId
        {
            set => this.SetValue(ActionLabelAutomationIdProperty, value);
        }

        public string ActionIconAutomationId
        {
            set => this.SetValue(ActionIconAutomationIdProperty, value);
        }

        public ICommand TapCommand
        {
            set => this.SetValue(TapCommandProperty, value);
        }

        public object TapCommandParameter
        {
            set => this.SetValue(TapCommandParameterProperty, value);
        }

        /// <summary>
        /// Writes the class's own IsEnabledProperty, which only recolors the frame background.
        /// </summary>
        public bool IsItemEnabled
        {
            set => this.SetValue(IsEnabledProperty, value);
        }

        public bool IsItemSelected
        {
            set => this.SetValue(IsItemSelectedProperty, value);
        }

        public string ADADescription
        {
            set => this.SetValue(ADADescriptionProperty, value);
        }

        public FullScreenAddEditViewCell()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Like the date cell, the tap command runs after the highlight animation, and only when it
        /// can execute.
        /// </summary>
        private void SelectionHighlightEffect_AnimationCompleted(object sender, System.EventArgs e)
        {
            var command = this.GetValue(TapCommandProperty) as ICommand;
            var parameter = this.GetValue(TapCommandParameterProperty);

            if (command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }

        /// <summary>
        /// Runs only when the value actually changes, so the default Type leaves the icon and label
        /// as XAML sets them.
        /// </summary>
        private static void OnTypeChaanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as FullScreenAddEditViewCell;

            // The icon shows only for Default; every other type shows the text label instead.
            view.actionImage.IsVisible = (AddEditListType)newValue == AddEditListType.Default;

            view.actionLabel.IsVisible = (AddEditListType)newValue != AddEditListType.Default;

            // Boxed enum values are compared by reference here, so two boxes of the same value
            // still count as different and the body is reassigned.
            if (oldValue is not null && newValue is not null && oldValue != newValue)
            {
                // Detaching first lets the list drop its old items before Body assigns the new
                // collection.
                view.bodyCollectionView.ItemsSource = null;

                // The cast is safe here because newValue was checked for null just above.
                AddEditListType type = (AddEditListType)newValue;

                switch (type)
                {
                    case AddEditListType.Contact:
                        // Assigning Body goes through SetValue and fires OnBodyChanged, which sets
                        // the list source and schedules the spoken summary; a null preset
                        // collection would bring back the loading animation.
                        view.Body = view.contactCollection;
                        break;
                    case AddEditListType.Accounts:
                        view.Body = view.accountCollection;
                        break;
                    case AddEditListType.Loans:
                        view.Body = view.loanCollection;
                        break;
                    case AddEditListType.Banking:
                        view.Body = view.bankingCollection;
                        break;
                    case AddEditListType.Card:
                        view.Body = view.creditCardCollection;
                        break;
                    case AddEditListType.ACHExternalAccount:
                        view.Body = view.achExternalAccountCollection;
                        break;
                    // Unlisted types keep whatever Body was last set.
                    default:
                        break;
                }

                // Reattaches whatever Body now holds, so for an unlisted type the previous Body is
                // restored after the detach.
                view.bodyCollectionView.ItemsSource = (ObservableCollection<BodyItemModel>)view.GetValue(BodyProperty);
            }
        }

        /// <summary>
        /// A null body means data is still loading: the animation runs in place of the list.
        /// </summary>
        private static void OnBodyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as FullScreenAddEditViewCell;

            if (newValue == null)
            {
                view.lottieAnimation.IsRunning = true;
                view.lottieAnimation.IsVisible = true;
                view.bodyCollectionView.IsVisible = false;
            }
            else
            {
                view.lottieAnimation.IsRunning = false;
                view.lottieAnimation.IsVisible = false;
                view.bodyCollectionView.IsVisible = true;
                // The cast yields null for a collection of another type, which leaves the list
                // empty while it stays visible.
                view.bodyCollectionView.ItemsSource = newValue as ObservableCollection<BodyItemModel>;

                // Not awaited, so the summary is built about 500 ms after the body appears.
                view.SetADADescription();
            }
        }

        private static void OnHeaderChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // An unexpected bindable makes view null, and the next line would then throw on the
            // property access.
            var view = bindable as FullScreenAddEditViewCell;

            // The header is also announced with a " button" suffix, e.g. "Payees" becomes "Payees
            // button".
            view.ADADescription = $"{(string)newValue} button";

            // A null header interpolates as empty, giving HeaderADADescription "" and
            // ADADescription " button".
            view.HeaderADADescription = $"{(string)newValue}";
        }

        private static void IsItemEnabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as FullScreenAddEditViewCell;

            // True gives the first color and false the second; input is not blocked in either
            // case.
            view.addEditFrame.Background = (bool)newValue
                ? Color.FromHex("#FFFFFF")
                : Color.FromHex("#DEE2E6");
        }

        private void AddAnimationAction(object obj)
        {
            Animation addEditAnimation;
            // A new AddEditAnimation is built for every call, so each run starts fresh.
            addEditAnimation = new AddEditAnimation(this.addEditView);
            // Runs the fade for 300 ms, then resets the view so the next tap starts from the same
            // state.
            addEditAnimation.Commit(this.addEditView, "AddEditFadeAnimation",
                length: 300, finished: async (d, b) => await Task.FromResult(AddEditAnimation.Reset(this.addEditView)));
        }

        /// <summary>
        /// The half-second wait lets the body render first; as async void, any exception here is
        /// not seen by the caller.
        /// </summary>
        private async void SetADADescription()
        {
            await Task.Delay(500);

            // Each run clears and then appends with no await inside the loop, so overlapping calls
            // from quick Body changes still end with a single copy of the text.
            this.BodyADADescription = string.Empty;

            // Reads Body again after the delay; a Body set to null meanwhile leaves the description
            // empty.
            var body = (ObservableCollection<BodyItemModel>)this.GetValue(BodyProperty);

            if (body == null)
            {
                return;
            }

            // An empty body leaves the description as string.Empty.
            foreach (var item in body)
            {
                // Each item appends "Title Description " with a trailing space, e.g. two items
                // give "A 1 B 2 ".
                this.BodyADADescription = (string)this.GetValue(BodyADADescriptionProperty) + $"{item.Title} {item.Description} ";
            }
        }
    }
}
