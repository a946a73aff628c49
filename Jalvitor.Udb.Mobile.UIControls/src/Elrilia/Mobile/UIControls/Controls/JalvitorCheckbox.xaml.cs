/*
 * Renders a tappable checkbox row as a Grid whose checked state lives in a shared list of strings,
 * SelectedItems, rather than in a bool: the box counts as ticked when that list holds its Item.
 * Taps go through OnSelectCommand, which in parent mode toggles Item in the list and then reports
 * to the bound OnSelectCheckboxCommand. The list's CollectionChanged event drives
 * SelectedItemsCollectionChanged, which redraws the icon, count label, enabled flag, visual state
 * and accessible name. Every icon choice passes through SetImage. SelectedItems must be assigned
 * before taps or changes to Item and IsEnabledControl, since each of these reads it.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
    using Jalvitor.Udb.Mobile.Core.Commands;
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorCheckbox : Grid, IDisposable
    {
        #region Bindable Properties
        /// <summary>
        /// Key this checkbox stands for in SelectedItems; changing it redraws the icon, because
        /// selection is looked up by this string.
        /// </summary>
        public static readonly BindableProperty ItemProperty = BindableProperty.Create(nameof(Item), typeof(string), typeof(JalvitorCheckbox), propertyChanged: ItemPropertyChanged);

        /// <summary>
        /// The box is drawn as selected when this list contains Item; replacing the list moves the
        /// CollectionChanged subscription to the new instance.
        /// </summary>
        public static readonly BindableProperty SelectedItemsProperty = BindableProperty.Create(nameof(SelectedItems), typeof(ObservableCollection<string>), typeof(JalvitorCheckbox), propertyChanged: SelectedItemsPropertyChanged);

        public static readonly BindableProperty LabelTextProperty = BindableProperty.Create(nameof(LabelText), typeof(string), typeof(JalvitorCheckbox), propertyChanged: LabelTextPropertyChanged);

        /// <summary>
        /// This property has no change callback, so setting it only stores the value.
        /// </summary>
        public static readonly BindableProperty LeftSideLabelProperty = BindableProperty.Create(nameof(LeftSideLabel), typeof(bool), typeof(JalvitorCheckbox));

        /// <summary>
        /// This and IconAutomationIdProperty push the value onto named child elements, so the id
        /// lands on the label and icon views rather than on the Grid itself.
        /// </summary>
        public static readonly BindableProperty LabelAutomationIdProperty = BindableProperty.Create(nameof(LabelAutomationId), typeof(string), typeof(JalvitorCheckbox),
            propertyChanged: (bindable, oldValue, value) => ((JalvitorCheckbox)bindable).LabelIcon.AutomationId = (string)value);

        public static readonly BindableProperty IconAutomationIdProperty = BindableProperty.Create(nameof(IconAutomationId), typeof(string), typeof(JalvitorCheckbox),
            propertyChanged: (bindable, oldValue, value) => ((JalvitorCheckbox)bindable).ImgCheckboxState.AutomationId = (string)value);

        /// <summary>
        /// Only the Count of the child rows is read here, as the denominator for the progress bar
        /// and the n/m label and as the test for showing inner images.
        /// </summary>
        public static readonly BindableProperty CheckboxChildrenProperty = BindableProperty.Create(nameof(CheckboxChildren), typeof(ObservableCollection<ChildrenCheckboxItem>), typeof(JalvitorCheckbox), new ObservableCollection<ChildrenCheckboxItem>());

        /// <summary>
        /// Defaults to true, and a change redraws the icon with the new flag. In parent mode
        /// SelectedItemsCollectionChanged also writes it, so selection changes can overwrite a
        /// value set from outside.
        /// </summary>
        public static readonly BindableProperty IsEnabledControlProperty = BindableProperty.Create(nameof(IsEnabledControl), typeof(bool), typeof(JalvitorCheckbox), true, propertyChanged: IsEnabledItemPropertyChanged);

        /// <summary>
        /// Switches mode: when true, taps toggle Item in SelectedItems and the label shows a count;
        /// when false, child taps move the progress bar and the icon reflects whether all children
        /// are selected.
        /// </summary>
        public static readonly BindableProperty IsParentCheckboxProperty = BindableProperty.Create(nameof(IsParentCheckbox), typeof(bool), typeof(JalvitorCheckbox));

        /// <summary>
        /// Outward callback run after every enabled tap, with a CustomArguments carrying the
        /// checked state that results from the tap.
        /// </summary>
        public static readonly BindableProperty OnSelectCheckboxCommandProperty = BindableProperty.Create(nameof(OnSelectCheckboxCommand), typeof(ICommand), typeof(JalvitorCheckbox));

        public static readonly BindableProperty OnSelectChildrenCheckboxCommandProperty = BindableProperty.Create(nameof(OnSelectChildrenCheckboxCommand), typeof(ICommand), typeof(JalvitorCheckbox));

        public static readonly BindableProperty IsWhiteLabelProperty = BindableProperty.Create(nameof(IsWhiteLabel), typeof(bool), typeof(JalvitorCheckbox));

        /// <summary>
        /// The setter raises PropertyChanged because InitCommands assigns the command only after
        /// InitializeComponent has built the view tree.
        /// </summary>
        ICommand _onSelectCommand;

        /// <summary>The checkbox's own tap.</summary>
        public ICommand OnSelectCommand { get => _onSelectCommand; private set { _onSelectCommand = value; OnPropertyChanged(); } }

        /// <summary>
        /// Same pattern as _onSelectCommand; the command it holds ignores the child it is given and
        /// reads only the counts.
        /// </summary>
        ICommand _onSelectChildrenCommand;

        /// <summary>A child row's tap, with the child.</summary>
        public ICommand OnSelectChildrenCommand { get => _onSelectChildrenCommand; private set { _onSelectChildrenCommand = value; OnPropertyChanged(); } }

        public string Item
        {
            get => (string)GetValue(ItemProperty);
            set => SetValue(ItemProperty, value);
        }

        public ObservableCollection<string> SelectedItems
        {
            get => (ObservableCollection<string>)GetValue(SelectedItemsProperty);
            set => SetValue(SelectedItemsProperty, value);
        }

        public string LabelText
        {
            get => (string)this.GetValue(LabelTextProperty);
            set => this.SetValue(LabelTextProperty, value);
        }

        public bool LeftSideLabel
        {
            set => this.SetValue(LeftSideLabelProperty, value);
        }

        public string LabelAutomationId
        {
            set => this.SetValue(LabelAutomationIdProperty, value);
        }

        public string IconAutomationId
        {
            set => this.SetValue(IconAutomationIdProperty, value);
        }

        public ObservableCollection<ChildrenCheckboxItem> CheckboxChildren
        {
            get => (ObservableCollection<ChildrenCheckboxItem>)GetValue(CheckboxChildrenProperty);
            set => SetValue(CheckboxChildrenProperty, value);
        }

        public bool IsEnabledControl
        {
            get => (bool)GetValue(IsEnabledControlProperty);
            set => SetValue(IsEnabledControlProperty, value);
        }

        public bool IsParentCheckbox
        {
            get => (bool)GetValue(IsParentCheckboxProperty);
            set => SetValue(IsParentCheckboxProperty, value);
        }

        public ICommand OnSelectCheckboxCommand
        {
            get => (ICommand)GetValue(OnSelectCheckboxCommandProperty);
            set => SetValue(OnSelectCheckboxCommandProperty, value);
        }

        public ICommand OnSelectChildrenCheckboxCommand
        {
            set => SetValue(OnSelectChildrenCheckboxCommandProperty, value);
        }

        public bool IsWhiteLabel
        {
            get => (bool)GetValue(IsWhiteLabelProperty);
            set => SetValue(IsWhiteLabelProperty, value);
        }

        #endregion Bindable Properties
        #region Constructor
        /// <summary>
        /// InitializeComponent must run first, because InitVisualStateManager attaches to
        /// ImgCheckboxState, which exists only after the view tree is built.
        /// </summary>
        public JalvitorCheckbox()
        {
            InitializeComponent();
            InitCommands();
            InitVisualStateManager();
        }

        /// <summary>
        /// Attaches one group to ImgCheckboxState with two states: Normal hides the element named
        /// GridInnerImageState and ShowChildrens shows it; SelectedItemsCollectionChanged picks one
        /// by whether CheckboxChildren has entries.
        /// </summary>
        void InitVisualStateManager()
        {
            VisualStateManager.SetVisualStateGroups(ImgCheckboxState, new VisualStateGroupList()
            {
                new VisualStateGroup()
                {
                    Name =  "HiddenInnerImagesState",
                    States =
                    {
                         new VisualState()
                         {
                              // Hide Inner Icons;
                              Name = "Normal",
                              Setters =
                              {
                                    new Setter() { TargetName = "GridInnerImageState",  Property = Grid.IsVisibleProperty,  Value = false },
                              }
                         },
                         new VisualState()
                         {
                              // Shows Inner Images
                              Name = "ShowChildrens",
                              Setters =
                              {

                                    new Setter() { TargetName = "GridInnerImageState",  Property = Grid.IsVisibleProperty,  Value  = true},

                              }
                         },
                    }
                }
            });
        }

        void InitCommands()
        {
            OnSelectChildrenCommand = new RelayCommand<ChildrenCheckboxItem>(SelectedChildCheckboxCommand);
            OnSelectCommand = new RelayCommand(SelectCheckboxCommand);
        }
        #endregion Constructor


        #region Commands

        #region SelectedChild Command
        /// <summary>
        /// The tapped child is not used. In parent mode a child tap acts like tapping the box
        /// itself; otherwise it sets the progress bar to the selected fraction, e.g. 3 selected of
        /// 4 children gives 3 / 4f = 0.75, the float cast keeping it from truncating to 0.
        /// </summary>
        void SelectedChildCheckboxCommand(ChildrenCheckboxItem obj)
        {
            if (!IsEnabledControl)
                return;

            if (IsParentCheckbox)
                SelectCheckboxCommand();
            else
                InnerProgressBar.Progress = SelectedItems.Count / (float)CheckboxChildren.Count;
        }
        #endregion SelectedChild Command

        #region Select
        /// <summary>
        /// Only parent mode changes the list: Item is removed if present, else added, and a null
        /// Item leaves the list untouched. The change raises CollectionChanged synchronously, so
        /// the visuals refresh before OnSelectCheckboxCommand runs, and IsChecked is read after the
        /// toggle, giving the new state. In non-parent mode it just reports whether Item is
        /// currently in the list.
        /// </summary>
        void SelectCheckboxCommand()
        {
            // Check If the control is available for interaction
            if (!IsEnabledControl)
                return;

            if(IsParentCheckbox)
            {
                bool check = SelectedItems.Contains(Item);

                // Update Value;
                if (Item != null)
                    if (check)
                        SelectedItems.Remove(Item);
                    else
                        SelectedItems.Add(Item);
            }

            // Callback intractions
            OnSelectCheckboxCommand?.Execute(new CustomArguments() { IsFromSelectAll = false , IsChecked =  SelectedItems.Contains(Item)});
        }
        #endregion
        #endregion Commands


        #region Effects
        void GoToStateManager(string state) => VisualStateManager.GoToState(ImgCheckboxState, state);
        /// <summary>
        /// Detaches from the current SelectedItems only; a list replaced earlier was already
        /// detached in SelectedItemsPropertyChanged.
        /// </summary>
        public void Dispose() => SelectedItems.CollectionChanged -= SelectedItemsCollectionChanged;
        #endregion
        #region PropertyChanged & Eventualities

        /// <summary>
        /// Execute when <see cref="SelectedItems"/> changes
        /// </summary>
        public void SelectedItemsCollectionChanged(object s, EventArgs e)
        {
            // The sender must be the ObservableCollection<string> itself.
            // SelectedItemsPropertyChanged also calls this directly with the new list, when it is
            // not null.
            ObservableCollection<string> items = (ObservableCollection<string>)s;

            // Whether the box reads as checked; used only to choose the accessible name at the
            // end.
            bool isChecked = false;

            // Update the check of parent if all childreen icons are checked;
            if (!IsParentCheckbox)
            {
                // check if all children are selected
                if (items.Count == CheckboxChildren.Count)
                    isChecked = true;


                // Non-parent mode: with all children selected, the plain check or empty icon is
                // drawn by Item's presence; otherwise the indeterminate icon, e.g. 2 of 5 selected
                // passes isIndeterminate true.
                SetImage(this, items, IsEnabledControl, !isChecked);
            }
            else
            {
                isChecked = items.Contains(Item);

                if (CheckboxChildren.Count > 0)
                {
                    // The label shows progress, e.g. LabelText "Select" with 2 of 5 selected
                    // becomes "Select 2/5".
                    LabelIcon.Text = $"{LabelText} {items.Count}/{CheckboxChildren.Count}";

                    // The box is enabled when every child is selected, or when at least 30 percent
                    // are, using integer division: 10 children give (10*30)/100 = 3, so 3 or more
                    // enables it; 3 children give 90/100 = 0, the 30 percent rule is skipped and
                    // all 3 must be selected.
                    IsEnabledControl = items.Count == CheckboxChildren.Count;

                    int totalChildrenGreater = Convert.ToInt32((CheckboxChildren.Count * 30) / 100);

                    if (totalChildrenGreater > 0)
                        if (items.Count >= totalChildrenGreater)
                            IsEnabledControl = true;
                }

                // Writing IsEnabledControl above may already have redrawn the icon through
                // IsEnabledItemPropertyChanged with isIndeterminate false; this call runs
                // afterwards and replaces it, so parent mode always shows an icon from
                // ICON_ASSIGNED_PATH, gray when disabled.
                SetImage(this, items, IsEnabledControl, true);
            }

            // Inner images are shown only while there are child rows.
            if (CheckboxChildren == null || (CheckboxChildren != null && CheckboxChildren.Count == 0))
                GoToStateManager("Normal");
            else
                GoToStateManager("ShowChildrens");
            // The accessible name on GridContainer follows isChecked, which in non-parent mode
            // means all children are selected and in parent mode that Item is in the list.
            if(isChecked)
            {
                AccessibilityProperties.SetAccessibleName(GridContainer, ConstantsAccesibility.ADA_UNSELECT_ACCESSIBILITY);
            }
            else
            {
                AccessibilityProperties.SetAccessibleName(GridContainer, ConstantsAccesibility.ADA_SELECT_ACCESSIBILITY);
            }
        }

        /// <summary>
        /// Execute when <see cref="SelectedItems"/> changes
        /// </summary>
        static void SelectedItemsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Cast scpecific Object
            var checkInputView = (JalvitorCheckbox)bindable;

            // Reassigning the same instance is ignored, so the handler is not detached and
            // reattached.
            if (checkInputView == null || ReferenceEquals(oldValue, newValue))
                return;

            var oldObservableList = oldValue as ObservableCollection<string>;
            var newObservableList = newValue as ObservableCollection<string>;

            if(oldObservableList != null)
                oldObservableList.CollectionChanged -= checkInputView.SelectedItemsCollectionChanged;

            if(newObservableList != null)
                newObservableList.CollectionChanged += checkInputView.SelectedItemsCollectionChanged;

            // Runs the handler once on the new list so the icon and label match its current
            // contents without waiting for a change; a null list leaves the previous visuals in
            // place.
            if (newObservableList != null)
                checkInputView.SelectedItemsCollectionChanged(newObservableList, new EventArgs());
        }

        /// <summary>
        /// Redraws with isIndeterminate false, so until the next list change the icon shows plain
        /// checked or unchecked by whether the new Item is in SelectedItems.
        /// </summary>
        static void ItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorCheckbox chk = (JalvitorCheckbox)bindable;

            SetImage(chk, chk.SelectedItems, chk.IsEnabledControl);
        }

        static void LabelTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorCheckbox chk = (JalvitorCheckbox)bindable;

            // The raw text is shown; in parent mode with children, the next list change appends
            // the n/m count.
            chk.LabelIcon.Text = (string)newValue;
        }

        static void IsEnabledItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Uses the incoming value rather than reading the property back, and passes
            // isIndeterminate false.
            SetImage((JalvitorCheckbox)bindable, ((JalvitorCheckbox)bindable).SelectedItems, (bool)newValue);
        }

        /// <summary>
        /// When isIndeterminate is false the enabled flag does not change the picture: the
        /// check-mark or empty outline follows whether Item is selected. When it is true, selection
        /// is ignored and enabled picks icon-checked over icon-checked-gray. IsWhiteLabel switches
        /// each to its -wl file. The twelve arms cover all sixteen combinations, e.g. (true, false,
        /// any, true) gives icon-checked-gray-wl.png under ICON_ASSIGNED_PATH.
        /// </summary>
        static void SetImage(JalvitorCheckbox checkbox, ObservableCollection<string> selectedItems, bool isEnabled, bool isIndeterminate = false)
        {
            checkbox.ImgCheckboxState.Source = (isIndeterminate, isEnabled, selectedItems.Contains(checkbox.Item), checkbox.IsWhiteLabel) switch
            {
                (false, false, true, false) => $@"{ConstantsIconsPath.ICON_CHECKED_PATH}icon-check-mark.png",
                (false, false, true, true) => $@"{ConstantsIconsPath.ICON_CHECKED_PATH}icon-check-mark-wl.png",
                (false, true, true, false) => $@"{ConstantsIconsPath.ICON_CHECKED_PATH}icon-check-mark.png",
                (false, true, true, true) => $@"{ConstantsIconsPath.ICON_CHECKED_PATH}icon-check-mark-wl.png",
                (false, false, false, false) => $@"{ConstantsIconsPath.ICON_UNCHECKED_PATH}icon-unchecked-black-outline.png",
                (false, false, false, true) => $@"{ConstantsIconsPath.ICON_UNCHECKED_PATH}icon-unchecked-black-outline-wl.png",
                (false, true, false, false) => $@"{ConstantsIconsPath.ICON_UNCHECKED_PATH}icon-unchecked-black-outline.png",
                (false, true, false, true) => $@"{ConstantsIconsPath.ICON_UNCHECKED_PATH}icon-unchecked-black-outline-wl.png",
                (true, false, _, false) => $@"{ConstantsIconsPath.ICON_ASSIGNED_PATH}icon-checked-gray.png",
                (true, false, _, true) => $@"{ConstantsIconsPath.ICON_ASSIGNED_PATH}icon-checked-gray-wl.png",
                (true, true, _, false) => $@"{ConstantsIconsPath.ICON_ASSIGNED_PATH}icon-checked.png",
                (true, true, _, true) => $@"{ConstantsIconsPath.ICON_ASSIGNED_PATH}icon-checked-wl.png",
            };
        }

        #endregion PropertyChanged
    }
}
