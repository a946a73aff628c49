/*
 * Presents a modal page whose content sits in a bottom sheet that is opened and filled when the
 * page first appears. The constructor hides the sheet and sets layout through virtual hooks, then
 * applies PageOptions. On the first OnAppearing the sheet is made visible and expanded, and
 * BuildSheetContent places the content in a two-row grid: the content on top, then a close control
 * below. Closing hides the sheet; the accessibility close path also pops the modal page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Utilities.BindableProps;
using Syncfusion.XForms.BottomSheet;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaseSheetPage : ContentPage
    {
        public static readonly BindableProperty ADACloseIdProperty =
            BindableProperty.Create(nameof(ADACloseId), typeof(string), typeof(BaseSheetPage), "accessibility_id_");
        
        public static readonly BindableProperty ADACloseTextProperty =
            BindableProperty.Create(nameof(ADACloseText), typeof(string), typeof(BaseSheetPage), "close_button");

        public static readonly BindableProperty CloseOnOverlayClickedProperty =
            BindableProperty.Create(nameof(CloseOnOverlayClicked), typeof(bool), typeof(BaseSheetPage), false);

        public static readonly BindableProperty SheetTemplateProperty =
            BindableProperty.Create(nameof(SheetTemplate), typeof(DataTemplate), typeof(BaseSheetPage), null);

        /// <summary>
        /// The default of -1.0 applies until a caller sets MaxHeight; MaxHeight has only a setter.
        /// </summary>
        public static readonly BindableProperty MaxHeightProperty =
            BindableProperty.Create(nameof(MaxHeight), typeof(double), typeof(BaseSheetPage), -1.0);
        
        /// <summary>
        /// Registered by a literal name with no CLR property, so it is set only through bindings or
        /// SetValue. It is read directly with GetValue when the sheet opens and when its content is
        /// built.
        /// </summary>
        public static readonly BindableProperty IsADAModeProperty =
            BindableProperty.Create("IsADAMode", typeof(bool), typeof(BaseSheetPage), false);

        public string ADACloseId
        {
            private get => (string) GetValue(ADACloseIdProperty);
            set => SetValue(ADACloseIdProperty, value);
        }
        public string ADACloseText
        {
            set => SetValue(ADACloseTextProperty, value);
        }

        public bool CloseOnOverlayClicked
        {
            private get => (bool) GetValue(CloseOnOverlayClickedProperty);
            set => SetValue(CloseOnOverlayClickedProperty, value);
        }

        public DataTemplate SheetTemplate
        {
            get => (DataTemplate) GetValue(SheetTemplateProperty);
            set => SetValue(SheetTemplateProperty, value);
        }

        public double MaxHeight
        {
            set => SetValue(MaxHeightProperty, value);
        }

        /// <summary>
        /// Stays true until the first OnSheetOpened run ends. Setting it back to true makes the
        /// next appearance open and rebuild the sheet again.
        /// </summary>
        public bool FirstLoad { private get; set; } = true;

        /// <summary>
        /// When set, this view is used as the sheet content and SheetTemplate is not used.
        /// </summary>
        protected View SheetContentView { private get; set; }

        /// <summary>
        /// Set by the sheet pages in SetDefaultPosition and SetLayoutOptions; applied to the sheet
        /// once both have run.
        /// </summary>
        protected BasePageOptions PageOptions { get; } = new BasePageOptions();

        public BaseSheetPage()
        {
            InitializeComponent();
            InitCommands();
            // These hooks are virtual and run inside the base constructor, so a derived override
            // runs before the derived constructor body. It sees only state set by field
            // initializers.
            SetDefaultPosition();
            SetLayoutOptions();
            ApplyPageOptions();
        }

        protected sealed override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
            OnSheetOpened();
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();
            // Because FirstLoad is false after the first opening, a later OnAppearing leaves the
            // sheet hidden unless FirstLoad is reset.
            openSheet.State = BottomSheetState.Hidden;
        }

        protected virtual void SetDefaultPosition()
        {
            openSheet.State = BottomSheetState.Hidden;
        }

        protected virtual void SetLayoutOptions()
        {
            SheetView.VerticalOptions = LayoutOptions.End;
        }

        private void ApplyPageOptions()
        {
            // Each check only pushes a view to End. Any other option value keeps the layout set by
            // the hooks.
            if (PageOptions.Options == DevicePosition.Bottom)
                openSheet.VerticalOptions = LayoutOptions.End;
            if (PageOptions.PresentedOptions == BasePageOptions.PresentedLayout.Stack)
                SheetView.VerticalOptions = LayoutOptions.End;
        }

        private void InitCommands()
        {

        }

        private async void OnSheetOpened()
        {
            if (FirstLoad)
            {
                // In this mode the label button replaces the image button, and that label button's
                // command closes the page as well as the sheet.
                if ((bool) GetValue(IsADAModeProperty))
                {
                    ADASheetImgBtn.IsVisible = false;
                    ADASheetLabelBtn.IsVisible = true;
                    openSheet.IsVisible = true;
                    openSheet.State = BottomSheetState.Expand;
                    // Each Task.Yield posts the rest of the method back to the UI dispatcher, so
                    // the state change before it is processed before the next step runs.
                    await Task.Yield();
                    if (CloseOnOverlayClicked)
                        SheetOverLay.GestureRecognizers.Clear();
                    await Task.Yield();
                    BuildSheetContent();
                    ADASheetLabelBtn.Command = new Command(async() =>
                    {
                        openSheet.State = BottomSheetState.Hidden;
                        await Task.Yield();
                        // CloseSheet hides the sheet again and then pops this modal page.
                        CloseSheet();
                    });
                }
                else
                {
                    await Task.Yield();
                    openSheet.IsVisible = true;
                    openSheet.State = BottomSheetState.Expand;
                    await Task.Yield();
                    if (CloseOnOverlayClicked)
                        SheetOverLay.GestureRecognizers.Clear();
                    await Task.Yield();
                    BuildSheetContent();
                }
                FirstLoad = false;
            }
        }

        private void ChangeADAFocus()
        {
            openSheet.State = BottomSheetState.Hidden;
        }

        private void BuildSheetContent()
        {
            Grid grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }
                },
                Children =
                {
                    SheetContentView ?? SheetTemplate?.CreateContent() as View ?? new ContentView()
                },
                Style = AppResources.Styles.SheetContainerStyle.Setters.Where(x => x.Property == WidthRequestProperty)
                    .Select(x => x.Value as Style)
                    .SingleOrDefault() ?? AppResources.Styles.SheetContainerStyle
            };

            // Row 1 holds the close handle: an empty placeholder in accessibility mode, otherwise
            // an image button. The button hides the sheet but leaves the page open.
            grid.Children.Add(
                (bool) GetValue(IsADAModeProperty)
                    ? new ContentView() 
                    : new ImageButton
                    {
                        Source = ImageSource.FromResource("Jalvitor.Udb.Mobile.UIControls.Resources.Images.Arrows.ic_arrow_down_shape.svg"),
                        Style = (Xamarin.Forms.Style) AppResources.Styles["HandleBarImgBtn"],
                        AutomationId = ADACloseId,
                        Command = new Command(() =>
                        {
                            if (CloseOnOverlayClicked)
                                SheetOverLay.GestureRecognizers.Clear();
                            openSheet.State = BottomSheetState.Hidden;
                        })
                    }, 0, 1);
           
            SheetView.Content = grid;

            // Removed before subscribing so a second build keeps a single handler.
            SheetView.SizeChanged -= SheetSizeChanged;
            SheetView.SizeChanged += SheetSizeChanged;
        }

        private void SheetSizeChanged(object sender, EventArgs e)
        {
            // Size changes are ignored while the sheet is hidden.
            if (openSheet.State != BottomSheetState.Hidden)
                SheetView.Transform();
        }
        
        private async void CloseSheet()
        {
            openSheet.State = BottomSheetState.Hidden;
            // Yielding lets the hide be processed before the modal page is popped.
            await Task.Yield();
            await Navigation.PopModalAsync();
        }

    }
}
