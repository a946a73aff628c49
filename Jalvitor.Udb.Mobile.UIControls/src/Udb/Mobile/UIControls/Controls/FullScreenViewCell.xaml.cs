/*
 * Code-behind for a grid-based list cell whose look is driven mostly by write-only properties:
 * most setters push their value straight onto a named child element from the XAML, often pulling
 * colors and sizes by key from the application resource dictionary. Static property-changed
 * callbacks cast the bindable object to this cell and forward non-null values to those setters or
 * to the Create* methods. The body grid is rebuilt from a collection, one auto-height row per
 * item, and a radio button can be appended to the main grid in its own column and later taken out
 * again through the two fields that track it. Taps and selection changes go through
 * HighlightEffect animations before the bound FullScreenListItem is passed to a callback.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Resources;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Configured to not flag during build", "xUnit1013:Public method should be marked as test",
    Justification = "We don't care about unit testing user controls")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FullScreenViewCell : Grid
    {
        /// <summary>
        /// Write-only: the value goes straight to the right icon's Source, and nothing here reads
        /// it back.
        /// </summary>
        public string RightIconSource
        {
            set => _rightIcon.Source = value;
        }

        /// <summary>
        /// True colors the alert indicator from the "FullScreenListAlertColor" resource and then
        /// shows it; false only hides it, so the color from the last true stays on the element.
        /// CreateAlert runs the same steps but reads IsAlertProperty instead of this setter's
        /// value.
        /// </summary>
        public bool IsAlert
        {
            set
            {
                if (value)
                {
                    // A missing resource key makes the indexer throw, and a resource that is not a
                    // Color makes the cast throw, so both have to exist with these types in the
                    // application resources.
                    _alertIndicator.Color = (Color)Application.Current.Resources["FullScreenListAlertColor"];
                    _alertIndicator.IsVisible = value;
                }
                else
                {
                    _alertIndicator.IsVisible = value;
                }
            }
        }

        public bool HasRightIcon
        {
            set => _rightIcon.IsVisible = value;
        }

        public string LeftIconSource
        {
            set => _leftIconContainer.Source = value;
        }

        public bool HasLeftIcon
        {
            set => _leftIconContainer.IsVisible = value;
        }

        /// <summary>
        /// Only true has any effect; false leaves the container exactly as it is, so this setter
        /// can't undo a styling applied earlier.
        /// </summary>
        public bool HasLeftIconStyle
        {
            set 
            {
                if (value)
                {
                    _leftIconContainer.BackgroundColor = (Color)Application.Current.Resources["FullScreenListLeftIconContainerBgColor"];
                    _leftIconContainer.VerticalOptions = LayoutOptions.Center;
                    // Width, height and corner radius are unboxed as double, so these resources
                    // have to be stored as doubles; an integer resource would make the cast throw.
                    _leftIconContainer.WidthRequest = (double)Application.Current.Resources["FullScreenListLeftIconContainerWidth"];
                    _leftIconContainer.HeightRequest = (double)Application.Current.Resources["FullScreenListLeftIconContainerHeight"];
                    _leftIconContainer.CornerRadius = (double)Application.Current.Resources["FullScreenListLeftIconContainerRadius"];
                    _leftIconContainer.IconSize = IconSize.Small;
                    // Horizontal margin comes from the resource, vertical margin is zero: a
                    // resource value of 8 gives left and right 8 and top and bottom 0.
                    _leftIconContainer.Margin = new Thickness((double)Application.Current.Resources["FullScreenListLeftIconContainerMargin"], 0);
                    // The final icon size comes from LeftIconSizeProperty and replaces the Small
                    // assigned two lines above.
                    _leftIconContainer.IconSize = (IconSize)GetValue(LeftIconSizeProperty);
                }
            }
        }

        /// <summary>
        /// Targets _leftIconNormalSize, which is a different element from the _leftIconContainer
        /// that every other left-icon member changes.
        /// </summary>
        public IconSize LeftIconSize
        {
            set => _leftIconNormalSize.IconSize = value;
        }

        public bool HasNotificationBadge
        {
            set => _notificationDot.IsVisible = value;
        }

        public string RightIconAutomationId
        {
            set => _rightIcon.AutomationId = value;
        }

        public string LeftIconAutomationId
        {
            set => _leftIconContainer.AutomationId = value;
        }

        /// <summary>
        /// Stores the text and applies it at once as this cell's automation name through
        /// SetDescription.
        /// </summary>
        public string ADADescription
        {
            set
            {
                _adaDescription = value;
                SetDescription();
            }
        }

        /// <summary>
        /// Backing field for Type. CreateLeftIcon reads it when the left icon is turned off, so
        /// Type has to be set before HasLeftIcon changes; until then the enum's default value
        /// decides between collapsing the columns and adding a radio button.
        /// </summary>
        FullScreenListType listType;

        public FullScreenListType Type
        {
            get => listType;
            set => listType = value;
        }

        /// <summary>
        /// Shows or hides the highlight only while no animation is running. A change that arrives
        /// during an animation is dropped, not queued, so the highlight can stay out of step with
        /// the value.
        /// </summary>
        public bool IsItemSelected
        {
            set
            {
                if (value)
                {
                    if (!HighlightEffect.IsAnimationRunning)
                    {
                        HighlightEffect.BringToVisible();
                    }
                }
                else
                {
                    if (!HighlightEffect.IsAnimationRunning)
                    {
                        HighlightEffect.BringToInvisible();
                    }
                }

            }
        }

        /// <summary>
        /// Besides turning input on or off, it swaps the card background between the enabled and
        /// disabled resource colors.
        /// </summary>
        public bool IsItemEnabled
        {
            set
            {
                CardViewCell.IsEnabled = value;
                if(value == true)
                {
                    CardViewCell.BackgroundColor = (Color)Application.Current.Resources["FullScreenListViewCellBgColor"];
                }else
                {
                    CardViewCell.BackgroundColor = (Color)Application.Current.Resources["FullScreenListDisableCardBgColor"];
                }
                
            }
        }

        public ICommand CardCommand
        {
            set => _fullScreenViewCellTapGestureRecognizer.Command = value;
        }

        public ICommand DefaultCommand
        {
            set => _defaultOptionViewCellTapGestureRecognizer.Command = value;
        }

        /// <summary>
        /// Wraps the given callback in a local async void function and installs it as the tap
        /// recognizer's Action. On each tap it either runs the full highlight animation or, if one
        /// is already running, the invisible animation, and only after that await invokes the
        /// callback with BindingContext cast to FullScreenListItem. Because the cast happens at tap
        /// time, a BindingContext of another type makes that tap throw.
        /// </summary>
        public Action<FullScreenListItem> ItemSelectedChanged
        {
            set
            {
                async void action()
                {
                    if (!HighlightEffect.IsAnimationRunning)
                    {
                        await HighlightEffect.StartAnimationAsync();
                    }
                    else
                    {
                        await HighlightEffect.RunInvisibleAnimation();
                    }
                    value((FullScreenListItem)BindingContext);
                }
                ;

                _fullScreenViewCellTapGestureRecognizer.Action = action;
            }
        }

        /// <summary>
        /// Each assignment rebuilds the body from scratch through CreateBodyList. A null collection
        /// never arrives here from the bindable callback, which skips null values.
        /// </summary>
        public ObservableCollection<BodyFullScreenItem> BodyList
        {
            set => CreateBodyList(value);
        }

        /// <summary>
        /// The assigned value is ignored: true and false both hide the left icon and apply the
        /// secondary-information card size and column spacing.
        /// </summary>
        public bool InvertSizeStyle
        {
            set
            {
                _leftIconContainer.IsVisible = false;
                // If invert size of cells
                _mainBoxView.VerticalOptions = LayoutOptions.Center;

                _mainBoxView.WidthRequest = (double)Application.Current.Resources["FullScreenSecondaryInformationCardWidth"];
                _mainBoxView.HeightRequest = (double)Application.Current.Resources["FullScreenSecondaryInformationCardHeight"];
                _bodyGrid.ColumnSpacing = (double)Application.Current.Resources["FullScreenSecondaryInformationColumnSpacing"];
            }
        }

        public Style RightIconStyle
        {
            set => _rightIcon.Style = value;
        }

        /// <summary>
        /// The shadow is applied after InitializeComponent, once the XAML elements exist.
        /// </summary>
        public FullScreenViewCell()
        {
            InitializeComponent();
            Setters.SetBoxShadow(this, Setters.LowDarkShadow);
        }

        /// <summary>
        /// Subscribes the completion handler after each base layout pass; the handler removes
        /// itself when an animation completes.
        /// </summary>
        protected sealed override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
            HighlightEffect.OnAnimationCompleted += SelectionHighlightEffect_AnimationCompleted;
        }

        void SelectionHighlightEffect_AnimationCompleted(object sender, EventArgs e)
        {
            HighlightEffect.OnAnimationCompleted -= SelectionHighlightEffect_AnimationCompleted;
        }

        /// <summary>
        /// Pattern shared by the static callbacks: "as" yields null for any other bindable type,
        /// and a null new value is skipped, so binding null leaves the previous state in place.
        /// </summary>
        static void OnTypeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as FullScreenViewCell;
            if (newValue != null && viewCell != null)
            {
                viewCell.Type = (FullScreenListType)newValue;
            }
        }

        static void OnADADescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as FullScreenViewCell;
            if (newValue != null && viewCell != null)
            {
                viewCell.ADADescription = (string)newValue;
            }
        }

        private void SetDescription()
        {
            AutomationProperties.SetName(this, _adaDescription);
        }

        static void OnBodyListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as FullScreenViewCell;
            if (newValue != null && viewCell != null)
            {
                viewCell.BodyList = (ObservableCollection<BodyFullScreenItem>)newValue;
            }
        }

        /// <summary>
        /// newValue is only null-checked; the selection state is read from the bound item's
        /// IsSelected. A null BindingContext makes that read throw, and a context of another type
        /// makes the cast throw.
        /// </summary>
        static void OnItemSelectedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as FullScreenViewCell;
            if (newValue != null && viewCell != null)
            {
                var item = ((FullScreenListItem)viewCell.BindingContext);
                viewCell.IsItemSelected = item.IsSelected;
            }
        }

        /// <summary>
        /// Rebuilds from the current HasLeftIconProperty value, not from newValue.
        /// </summary>
        static void OnHasLeftIconChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as FullScreenViewCell;
            if (newValue != null && viewCell != null)
            {
                viewCell.CreateLeftIcon();
            }
        }

        static void OnIsAlertChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as FullScreenViewCell;
            if (newValue != null && viewCell != null)
            {
                viewCell.CreateAlert();
            }
        }

        /// <summary>
        /// Reads IsAlertProperty on every step, so it reflects the bindable value even when the
        /// IsAlert setter was never called.
        /// </summary>
        public void CreateAlert()
        {
            if ((bool)GetValue(IsAlertProperty))
            {
                _alertIndicator.Color = (Color)Application.Current.Resources["FullScreenListAlertColor"];
                _alertIndicator.IsVisible = (bool)GetValue(IsAlertProperty);
            }
            else
            {
                _alertIndicator.IsVisible = (bool)GetValue(IsAlertProperty);
            }
        }

        /// <summary>
        /// True takes out any radio button and its column, then shows the left icon at the size
        /// from LeftIconSizeProperty. False on a non-radio list type hides the icon, resets its
        /// style, turns every main-grid column into one star and stretches the body grid over
        /// columns 0 and 1; with two columns, each ends up at half the width. False on
        /// GeneralInformationRadio adds a radio button instead.
        /// </summary>
        public void CreateLeftIcon()
        {
            if ((bool)GetValue(HasLeftIconProperty))
            {
                RemoveRadioButton();
                _leftIconContainer.IsVisible = (bool)GetValue(HasLeftIconProperty);
                _leftIconContainer.IconSize = (IconSize)GetValue(LeftIconSizeProperty);
            }
            else
            {
                if (listType != FullScreenListType.GeneralInformationRadio)
                {
                    _leftIconContainer.IsVisible = false;
                    _leftIconContainer.BackgroundColor = Color.Transparent;
                    _leftIconContainer.Margin = new Thickness(0);
                    _leftIconContainer.IconSize = IconSize.Normal;
                    foreach (ColumnDefinition item in _mainGrid.ColumnDefinitions)
                    {
                        item.Width = new GridLength(1, GridUnitType.Star);
                    }

                    Grid.SetColumn(_bodyGrid, 0);
                    Grid.SetColumnSpan(_bodyGrid, 2);
                }
                else
                {
                    // Each call replaces any radio button and column added by an earlier call.
                    CreateRadioButton();
                }

            }
        }

        /// <summary>
        /// Clears both children and row definitions first, so rows never pile up across calls. Each
        /// item gets an Auto row and a non-condensed BodyInformationView in column 0, with the row
        /// index counting up: three items land in rows 0, 1 and 2. An empty collection leaves the
        /// grid empty, and a null one throws in the foreach.
        /// </summary>
        public void CreateBodyList(ObservableCollection<BodyFullScreenItem> bodyList)
        {
            _bodyGrid.Children.Clear();
            _bodyGrid.RowDefinitions.Clear();

            int rows = 0;
            foreach (var item in bodyList)
            {
                _bodyGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Instantiate the content of the cell
                var bodyInfoView = new BodyInformationView(item)
                {
                    HasCondensedMode = false
                };

                // Add the view to the body grid, one row per item
                _bodyGrid.Children.Add(bodyInfoView);
                Grid.SetColumn(bodyInfoView, 0);
                Grid.SetRow(bodyInfoView, rows++);
            }
        }

        /// <summary>
        /// Track the radio button and the column added for it so that RemoveRadioButton takes out
        /// exactly those; null means none is present.
        /// </summary>
        SfRadioButton _radioButton;
        ColumnDefinition _radioColumn;

        /// <summary>
        /// Removes any earlier radio button first, then builds a new one from the bound item's
        /// RadioOptionValue and IsSelected. It is disabled, so it only displays the state and taps
        /// don't toggle it. A new Auto column is appended and the button is placed in column 2,
        /// which is that appended column only when the main grid had two columns before. A
        /// BindingContext that isn't a FullScreenListItem makes the casts throw.
        /// </summary>
        public void CreateRadioButton()
        {
            RemoveRadioButton();
            var radioButton = new SfRadioButton
            {
                Value = ((FullScreenListItem)BindingContext).RadioOptionValue,
                IsChecked = ((FullScreenListItem)BindingContext).IsSelected,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.End,
                IsEnabled = false
            };

            // Only for IVR
            if (((FullScreenListItem)BindingContext).RadioOptionValue == "IVR")
            {
                // Custom images are set only when RadioOptionValue equals the "IVR" literal; every
                // other value keeps the button's default images.
                radioButton.ImageSource = "radio_off.svg";
                radioButton.CheckedImageSource = "radio_on.svg";
            }

            _radioColumn = new ColumnDefinition { Width = GridLength.Auto };
            _mainGrid.ColumnDefinitions.Add(_radioColumn);
            _mainGrid.Children.Add(radioButton);
            Grid.SetColumn(radioButton, 2);
            _radioButton = radioButton;
        }

        /// <summary>
        /// Each field is handled on its own and left null afterwards, so the method does nothing
        /// when nothing was added and can run before CreateRadioButton ever has.
        /// </summary>
        private void RemoveRadioButton()
        {
            if (_radioButton != null)
            {
                _mainGrid.Children.Remove(_radioButton);
                _radioButton = null;
            }
            if (_radioColumn != null)
            {
                _mainGrid.ColumnDefinitions.Remove(_radioColumn);
                _radioColumn = null;
            }
        }
    }
}
