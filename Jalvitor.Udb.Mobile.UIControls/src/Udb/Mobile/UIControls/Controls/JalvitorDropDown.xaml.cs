using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls.ViewModels.Annotations;
using Rg.Plugins.Popup.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalvitorDropDownControl = Jalvitor.Udb.Mobile.UIControls.Controls.JalvitorDropDown;
using ItemPickerObservableModel = Jalvitor.Udb.Mobile.Core.Models.ItemPicker<object>;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorDropDown : Grid, IDisposable
    {
        #region Bindable Properties
        /// <summary>
        /// Defaults to white when not set.
        /// </summary>
        public Color ContainerBackgroundColor { set; [UsedImplicitly] private get; } = Color.White;

        public bool IsDropDownFocused { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Input control border color
        /// </summary>
        public Color InputBorderColor { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Input control background color
        /// </summary>
        public Color InputBackgroundColor { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Input control height
        /// </summary>
        public int InputHeight { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Input control is enabled
        /// </summary>
        public bool IsInputEnabled { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Shows mark as required
        /// </summary>
        public bool IsRequired { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Placeholder custom text
        /// </summary>
        public string PlaceholderCustomText { set; [UsedImplicitly] private get; }

        public string FieldLabelText { set; [UsedImplicitly] private get; }

        public bool IsShowFieldLabel { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Placeholder custom text background color
        /// </summary>
        public Color FieldLabelBackgroundColor { set; [UsedImplicitly] private get; }
        /// <summary>
        /// Displayed selected text with placeholder
        /// </summary>
        public string ItemCustomNameSelected
        {
            [UsedImplicitly]
            private get
            {
                // Returns the custom text only once an item is selected and the text is non-empty;
                // otherwise an empty string, never null.
                if (SelectedItem != null && !string.IsNullOrEmpty(PlaceholderCustomText))
                {
                    return PlaceholderCustomText;
                }
                return "";
            }
            set
            {
                // Setting this overwrites PlaceholderCustomText, so both properties share one
                // value.
                PlaceholderCustomText = value;
            }
        }

        /// <summary>
        /// Input control placeholder
        /// </summary>
        public string PlaceholderText { set; [UsedImplicitly] private get; }
        
        /// <summary>
        /// Input field text field
        /// </summary>
        public string InputFieldText { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Write-only; the list lives on PopupBody, so setting it here replaces the popup's items
        /// directly and nothing is kept on this control.
        /// </summary>
        public ObservableCollection<ItemPickerObservableModel> ItemsSource { set { PopupBody.ItemsSource = value; } }
        
        /// <summary>
        /// Selected value in ItemsSource
        /// </summary>
        public ItemPickerObservableModel SelectedItem
        {
            [UsedImplicitly]
            private get
            {
                // Reads from PopupBody's bindings, not from the value last written, so it reflects
                // a choice made inside the popup.
                return PopupBody.Bindings.SelectedItem;
            }
            // Writes go to PopupBody itself, while reads come back through its Bindings object.
            set { PopupBody.SelectedItem = value; }
        }

        /// <summary>
        /// Input field changed command for field
        /// </summary>
        public ICommand SelectedItemChangedCommand { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Input field changed command for field
        /// </summary>
        public object SelectedItemChangedCommandParameter { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Icon of the right field property
        /// </summary>
        public string InputIcon { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Icon color of the right field property
        /// </summary>
        public Color InputIconColor { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorMessage { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Is Valid property is used for hiding or displaying the Error Message
        /// </summary>
        public bool IsValid { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Helper text, that is displayed within the input control.
        /// </summary>
        public string HelperText { set; [UsedImplicitly] private get; }

        /// <summary>
        /// IsHelperText property is used for hiding or displaying Helper message
        /// </summary>
        public bool DisplayHelperText { set; [UsedImplicitly] private get; }

        /// <summary>
        /// ScrollView Container of this component, so that when this component receives focus, it works well with the app.
        /// </summary>
        public ScrollView ParentScroll { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Represents the accessible defined by the user for the Input item.
        /// </summary>
        public string InputAutomationId { set; get; }

        /// <summary>
        /// Represents the accessible defined by the user for the LabelSelectedCustomItem item.
        /// </summary>
        public string LabelCustomSelectedItemAutomationId { set; get; }

        /// <summary>
        /// Represents the accessible defined by the user for the FieldIcon item.
        /// </summary>
        public string InputIconAutomationId { set; get; }

        /// <summary>
        /// Represents the accessible defined by the user for the FloatingLabel item.
        /// </summary>
        public string FloatingLabelAutomationId { set; get; }

        /// <summary>
        /// Represents the accessible defined by the user for the ErrorLabel item.
        /// </summary>
        public string ErrorLabelAutomationId { set; get; }

        /// <summary>
        /// Represents the accessible defined by the user for the HelperText item.
        /// </summary>
        public string HelperTextAutomationId { set; get; }

        /// <summary>
        /// Represents the TabIndex for input
        /// </summary>
        public int InputTabIndex { set; get; }

        /// <summary>
        /// Represents the input field description set by the user for accessibility
        /// </summary>
        public string InputDescription { set; get; }

        /// <summary>
        /// Represents the TabIndex for ErrorLabel
        /// </summary>
        public int ErrorLabelTabIndex { set; get; }

        /// <summary>
        /// Represents the ErrorLabel description set by the user for accessibility
        /// </summary>
        public string ErrorLabelDescription { set; get; }

        /// <summary>
        /// Represents the HelperText description set by the user for accessibility
        /// </summary>
        public string HelperTextDescription { set; get; }

        public ICommand UnFocusedCommand { set; [UsedImplicitly] private get; }

        public object UnFocusedCommandParameter { set; [UsedImplicitly] private get; }

        public ICommand FocusedCommand { set; [UsedImplicitly] private get; }

        public object FocusedCommandParameter { set; [UsedImplicitly] private get; }

        /// <summary>
        /// Only ActionCustomPropertyChanged assigns this; it stays null until that handler runs.
        /// </summary>
        public ICommand IconDropdownCommand { private set; [UsedImplicitly] get; }
        public ICommand CustomPageCommand { set; [UsedImplicitly] private get; }
        #endregion
        public Color ErrorIconColor { set; [UsedImplicitly] private get; }
        public string ErrorIcon { set; [UsedImplicitly] private get; }
        /// <summary>
        /// Use this double accesor when control display is needed on any of the applications
        /// </summary>
        public bool IsWhiteLabel { set; [UsedImplicitly] private get; }
        #region Methods
        /// <summary>
        /// Property-changed callback; newValue must be a bool or the cast throws.
        /// </summary>
        [UsedImplicitly]
        private static void ActionCustomPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // True wires the icon tap to CustomPageCommand; false installs a command that does
            // nothing, so the icon never stays bound to an old page command.
            if ((bool)newValue == true)
            {
                (bindable as JalvitorDropDownControl).IconDropdownCommand = new Command(() => { (bindable as JalvitorDropDownControl).CustomPageCommand?.Execute(null); });
            }
            else
            {
                (bindable as JalvitorDropDownControl).IconDropdownCommand = new Command(() => { });
            }
        }

        public JalvitorDropDown()
        {
            // Loads the compiled XAML, which creates PopupBody; the ItemsSource and SelectedItem
            // accessors depend on it.
            InitializeComponent();
        }

        /// <summary>
        /// Holds no resources to release; present so callers can treat the control as IDisposable.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
    /// <summary>
    /// Picker driven by text instead of index; all three properties are write-only.
    /// </summary>
    public sealed class JalvitorPicker : Picker
    {
        /// <summary>
        /// An entry not in Items gives IndexOf -1, which clears the selection.
        /// </summary>
        public string InputFieldText { set => SelectedIndex = Items.IndexOf(value); }

        /// <summary>
        /// Maps the placeholder onto the picker's Title.
        /// </summary>
        public string PlaceholderText { set => Title = value; }

        /// <summary>
        /// Maps the placeholder colour onto TitleColor.
        /// </summary>
        public Color PlaceholderTextColor { set => TitleColor = value; }

        /// <summary>
        /// Clears the native selection; the platform renderer sets it.
        /// </summary>
        public Action UnSelect { get; set; }
    }
}
