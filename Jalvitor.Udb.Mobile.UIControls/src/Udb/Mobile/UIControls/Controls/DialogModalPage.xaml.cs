/*
 * Runs a popup dialog whose sections are switched on and filled from a DialogModalViewModel taken
 * from the navigation service's navigation data. The constructor wires the view model's properties
 * to the page's bindable properties once, so later changes in the view model reach the page
 * through binding. After the entry animation, OnAppearingAnimationEnd dismisses any pending
 * progress popup, shows either the rich-text view or the main view, moves focus, sizes the
 * gradient frame and builds the salary labels in code. FocusChanged walks mainView's child tree on
 * each mainView property change, adding focusable controls to the shared _focusables list and
 * resetting label text transforms.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Jalvitor.Udb.Mobile.Core.Interfaces;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Transactions;
using DIPS.Xamarin.UI.Extensions;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    using Image = Xamarin.Forms.Image;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DialogModalPage : BasePopupPage
    {
        public DialogModalPage()
        {
            // Must come first: mainView, entryView and the other named elements used in this class
            // are created by InitializeComponent, so subscribing to mainView earlier would
            // dereference null.
            InitializeComponent();

            // Tapping outside the card dismisses this dialog, unlike the progress popup, which
            // turns this off.
            this.CloseWhenBackgroundIsClicked = true;
            // The `as` cast leaves ViewModel null when the navigation data holds another type; the
            // `?.` and `== true` checks in OnAppearingAnimationEnd treat that case as every
            // optional section being off.
            ViewModel = _navigationService.NavigationData as DialogModalViewModel;

            // Fires for any property of mainView, such as size or visibility, not only focus, so
            // the child walk in FocusChanged reruns many times while the dialog lays out; the
            // sender is mainView itself.
            mainView.PropertyChanged += (s, e) =>
            {
                FocusChanged(s as View);
            };

            #region Title
            // None of these bindings names a Source, so each path resolves against the page's
            // BindingContext and re-evaluates whenever that context or the bound view model
            // property changes. The Apply… flags turn a section on and the neighbouring properties
            // give it content.
            this.SetBinding(ApplyTitleProperty, Binding.Create<DialogModalViewModel>(b => b.ShowTitle));
            this.SetBinding(TitleTextProperty, Binding.Create<DialogModalViewModel>(b => b.TitleText));
            this.SetBinding(TitleColorProperty, Binding.Create<DialogModalViewModel>(b => b.TitleColor));
            this.SetBinding(TitleBackgroundColorProperty, Binding.Create<DialogModalViewModel>(b => b.TitleBackgroundColor));
            this.SetBinding(ValidationIconSourceProperty, Binding.Create<DialogModalViewModel>(b => b.ValidationIconSource));
            #endregion

            #region Header button
            // The header button runs the view model's own command, so its action lives in the view
            // model rather than in this page.
            this.SetBinding(ApplyHeaderButtonProperty, Binding.Create<DialogModalViewModel>(b => b.HasHeaderButton));
            this.SetBinding(HeaderButtonColorProperty, Binding.Create<DialogModalViewModel>(b => b.HeaderButtonColor));
            this.SetBinding(HeaderButtonIconSourceProperty, Binding.Create<DialogModalViewModel>(b => b.HeaderButtonIconSource));
            this.SetBinding(HeaderButtonTextProperty, Binding.Create<DialogModalViewModel>(b => b.HeaderButtonText));
            this.SetBinding(HeaderButtonCommandProperty, Binding.Create<DialogModalViewModel>(b => b.HeaderButtonCommand));
            #endregion

            #region Icon
            // Height and width are bound separately, so the view model sets both to size the icon.
            this.SetBinding(ApplyIconProperty, Binding.Create<DialogModalViewModel>(b => b.ShowIcon));
            this.SetBinding(PhotoIconSourceProperty, Binding.Create<DialogModalViewModel>(b => b.PhotoIconSource));
            this.SetBinding(IconImageSourceProperty, Binding.Create<DialogModalViewModel>(b => b.IconImageSource));
            this.SetBinding(IconHeightProperty, Binding.Create<DialogModalViewModel>(b => b.IconHeight));
            this.SetBinding(IconWidthProperty, Binding.Create<DialogModalViewModel>(b => b.IconWidth));
            this.SetBinding(IconColorProperty, Binding.Create<DialogModalViewModel>(b => b.IconColor));
            #endregion

            #region CenterLabel
            // A plain centre text; the rich-text bindings below fill the same label area from a
            // list of items when HasRichText is set.
            this.SetBinding(ApplyCenterLabelProperty, Binding.Create<DialogModalViewModel>(b => b.HasCenterLabel));
            this.SetBinding(CenterLabelTextProperty, Binding.Create<DialogModalViewModel>(b => b.CenterLabelText));
            #endregion

            #region Rich Text
            // HasRichText only changes the centre label; the whole dialog switches to
            // richTextModalView through DisplayRichTextModal in OnAppearingAnimationEnd instead.
            this.SetBinding(ApplyRichTextInCenterLabelProperty, Binding.Create<DialogModalViewModel>(b => b.HasRichText));
            this.SetBinding(ItemsSourceRichTextProperty, Binding.Create<DialogModalViewModel>(b => b.RichTextInformation));
            #endregion

            #region Confirm Information
            this.SetBinding(ApplyConfirmPersonalInformationProperty, Binding.Create<DialogModalViewModel>(b => b.HasConfirmInformation));
            this.SetBinding(ConfirmPersonalInformationTitleProperty, Binding.Create<DialogModalViewModel>(b => b.ConfirmInformationTitle));
            this.SetBinding(ConfirmPersonalInformationLabelProperty, Binding.Create<DialogModalViewModel>(b => b.ConfirmInformationLabel));
            #endregion

            #region Input controls
            // Editor behaviour flags; MaxLength and MinLength limit the text that the input editor
            // accepts and validates.
            this.SetBinding(IsNumericInputProperty, Binding.Create<DialogModalViewModel>(b => b.IsNumericInput));
            this.SetBinding(OTPIsForwardingProperty, Binding.Create<DialogModalViewModel>(b => b.OTPIsForwarding));
            this.SetBinding(ApplyInputTextEditorProperty, Binding.Create<DialogModalViewModel>(b => b.HasInputLabel));
            this.SetBinding(PlaceholderTextProperty, Binding.Create<DialogModalViewModel>(b => b.PlaceholderText));
            this.SetBinding(MaxLengthProperty, Binding.Create<DialogModalViewModel>(b => b.MaxLength));
            this.SetBinding(MinLengthProperty, Binding.Create<DialogModalViewModel>(b => b.MinLength));
            this.SetBinding(IsSecureEntryTextEditorProperty, Binding.Create<DialogModalViewModel>(b => b.IsSecureEntry));
            this.SetBinding(IsSpellCheckInputTextEditorEditorProperty, Binding.Create<DialogModalViewModel>(b => b.IsSpellCheck));
            this.SetBinding(AutoCapitalizationInputTextEditorProperty, Binding.Create<DialogModalViewModel>(b => b.AutoCapitalization));
            this.SetBinding(KeyBoardInputTextEditorProperty, Binding.Create<DialogModalViewModel>(b => b.KeyboardType));
            this.SetBinding(CanSelectTextProperty, Binding.Create<DialogModalViewModel>(b => b.CanSelectText));
            // Whether typed text flows back into StringValueInput depends on the default binding
            // mode declared on StringValueInputTextEditorTextProperty, since no mode is given
            // here.
            this.SetBinding(StringValueInputTextEditorTextProperty, Binding.Create<DialogModalViewModel>(b => b.StringValueInput));
            this.SetBinding(ValidationColorProperty, Binding.Create<DialogModalViewModel>(b => b.ValidationColor));
            this.SetBinding(ValidationHideIconProperty, Binding.Create<DialogModalViewModel>(b => b.ValidationHideIcon));
            // The alert warning shown below the input has its own on switch (HasAlertWarning) and
            // a separate visibility flag (ShowAlertWarning), so the section can exist but stay
            // hidden until validation asks for it.
            this.SetBinding(ApplyInAlertWarningProperty, Binding.Create<DialogModalViewModel>(b => b.HasAlertWarning));
            this.SetBinding(ShowAlertWarningProperty, Binding.Create<DialogModalViewModel>(b => b.ShowAlertWarning));
            this.SetBinding(TitleAlertWarningProperty, Binding.Create<DialogModalViewModel>(b => b.AlertWarningTitle));
            this.SetBinding(DescriptionAlertWarningProperty, Binding.Create<DialogModalViewModel>(b => b.AlertWarningDescription));
            this.SetBinding(AlertWarningImageSourceProperty, Binding.Create<DialogModalViewModel>(b => b.AlertWarningImageSource));
            this.SetBinding(InputReadOnlyProperty, Binding.Create<DialogModalViewModel>(b => b.IsReadOnlyInput));

            // The warning's action button also runs a view model command, with its text, icon and
            // text colour all supplied by the view model.
            this.SetBinding(ApplyActionButtonWarningProperty, Binding.Create<DialogModalViewModel>(b => b.HasActionButtonWarning));
            this.SetBinding(TextActionButtonWarningProperty, Binding.Create<DialogModalViewModel>(b => b.ActionButtonWarningText));
            this.SetBinding(IconActionButtonWarningProperty, Binding.Create<DialogModalViewModel>(b => b.ActionButtonWarningIcon));
            this.SetBinding(CommandActionButtonWarningProperty, Binding.Create<DialogModalViewModel>(b => b.ActionButtonWarningCommand));
            this.SetBinding(TextColorActionButtonWarningProperty, Binding.Create<DialogModalViewModel>(b => b.ActionButtonWarningTextColor));
            #endregion

            #region InputPicker
            this.SetBinding(ApplyTextProperty, Binding.Create<DialogModalViewModel>(b => b.HasInputText));
            // InputTextValue also feeds TextInputPickerProperty further down, so the plain text
            // and the picker text always show the same value.
            this.SetBinding(TextProperty, Binding.Create<DialogModalViewModel>(b => b.InputTextValue));
            this.SetBinding(ApplyTitleInputPickerProperty, Binding.Create<DialogModalViewModel>(b => b.HasInputTextTitle));
            this.SetBinding(TitleInputPickerProperty, Binding.Create<DialogModalViewModel>(b => b.InputTextTitle));
            this.SetBinding(PlaceholderInputPickerProperty, Binding.Create<DialogModalViewModel>(b => b.PlaceholderInputText));
            // Picker items come from the view model's collection; CommandAddItems lets the picker
            // call back into the view model to add entries.
            this.SetBinding(ItemsSourceInputPickerProperty, Binding.Create<DialogModalViewModel>(b => b.InputTextCollectionItems));
            this.SetBinding(UseFloatPlaceholderInputPickerProperty, Binding.Create<DialogModalViewModel>(b => b.UseFloatPlaceholder));
            this.SetBinding(TextTypeActionSheetProperty, Binding.Create<DialogModalViewModel>(b => b.TextTypeActionSheet));
            this.SetBinding(ActionAddItemsProperty, Binding.Create<DialogModalViewModel>(b => b.CommandAddItems));
            this.SetBinding(CurrentItemValidateInputProperty, Binding.Create<DialogModalViewModel>(b => b.CurrentItemValidateInput));
            this.SetBinding(CurrentItemListCheckProperty, Binding.Create<DialogModalViewModel>(b => b.CurrentItemListCheck));
            this.SetBinding(CollectionNameProperty, Binding.Create<DialogModalViewModel>(b => b.CollectionName));
            this.SetBinding(SearchPickerTitleProperty, Binding.Create<DialogModalViewModel>(b => b.SearchPickerTitle));
            this.SetBinding(SamePositionSelectedPropertyProperty, Binding.Create<DialogModalViewModel>(b => b.SamePositionSelectedProperty));
            // Two selection pairs are kept: SelectedInputIndex/SelectedInputText for the input
            // picker and SelectedValue/SelectedText for the item selector, each bound to a
            // different view model property.
            this.SetBinding(SelectedInputIndexProperty, Binding.Create<DialogModalViewModel>(b => b.SelectedInputIndex));
            this.SetBinding(SelectedInputItemProperty, Binding.Create<DialogModalViewModel>(b => b.SelectedInputText));
            this.SetBinding(HasSelectedItemValueProperty, Binding.Create<DialogModalViewModel>(b => b.HasSelectedValue));
            this.SetBinding(SelectedItemIndexProperty, Binding.Create<DialogModalViewModel>(b => b.SelectedValue));
            this.SetBinding(SelectedItemProperty, Binding.Create<DialogModalViewModel>(b => b.SelectedText));
            this.SetBinding(FilterTextProperty, Binding.Create<DialogModalViewModel>(b => b.FilterText));
            this.SetBinding(ShowHelperTextInputSearchPickerProperty, Binding.Create<DialogModalViewModel>(b => b.ShowHelperTextSearchPicker));
            this.SetBinding(HelperTextInputSearchPickerProperty, Binding.Create<DialogModalViewModel>(b => b.HelperTextSearchPicker));
            this.SetBinding(TextInputPickerProperty, Binding.Create<DialogModalViewModel>(b => b.InputTextValue));
            this.SetBinding(HideLabelInputPickerProperty, Binding.Create<DialogModalViewModel>(b => b.HideLabelInputPicker));
            this.SetBinding(ApplySearchProperty, Binding.Create<DialogModalViewModel>(b => b.HasSearch));
            this.SetBinding(AddSelectorInputPickerProperty, Binding.Create<DialogModalViewModel>(b => b.HasTextFilter));

            #endregion

            #region Row template
            // Row templates, titled rows and the switcher each take their items or flag straight
            // from the view model.
            this.SetBinding(ItemsSourceCollectionTemplateContentViewProperty, Binding.Create<DialogModalViewModel>(b => b.Selectors));
            #endregion

            #region Row Title List
            this.SetBinding(ItemsSourceCollectionIconTitleAndDescriptionContentViewProperty, Binding.Create<DialogModalViewModel>(b => b.Descriptions));
            #endregion

            #region Input switcher
            this.SetBinding(CheckDescriptionProperty, Binding.Create<DialogModalViewModel>(b => b.ShowSwitcherComponent));
            #endregion

            #region Button
            // Button text, colours and visibility go through nested paths such as
            // ButtonOne.ButtonText, so replacing the ButtonOne object in the view model
            // re-resolves them; the commands come from separate view model properties, not from
            // the button models.
            this.SetBinding(ApplyButtonProperty, Binding.Create<DialogModalViewModel>(b => b.ShowBottomButtons));
            this.SetBinding(TextButton1Property, Binding.Create<DialogModalViewModel>(b => b.ButtonOne.ButtonText));
            this.SetBinding(TextColorButton1Property, Binding.Create<DialogModalViewModel>(b => b.ButtonOne.ButtonTextColor));
            this.SetBinding(BackgroundColorButton1Property, Binding.Create<DialogModalViewModel>(b => b.ButtonOne.ButtonBackgroundColor));
            this.SetBinding(CommandButton1Property, Binding.Create<DialogModalViewModel>(b => b.CommandButtonOne));
            this.SetBinding(IsVisibleButton1Property, Binding.Create<DialogModalViewModel>(b => b.ButtonOne.IsVisible));
            this.SetBinding(TextButton2Property, Binding.Create<DialogModalViewModel>(b => b.ButtonSecond.ButtonText));
            this.SetBinding(TextColorButton2Property, Binding.Create<DialogModalViewModel>(b => b.ButtonSecond.ButtonTextColor));
            this.SetBinding(BackgroundColorButton2Property, Binding.Create<DialogModalViewModel>(b => b.ButtonSecond.ButtonBackgroundColor));
            this.SetBinding(CommandButton2Property, Binding.Create<DialogModalViewModel>(b => b.CommandButtonTwo));
            this.SetBinding(IsVisibleButton2Property, Binding.Create<DialogModalViewModel>(b => b.ButtonSecond.IsVisible));
            this.SetBinding(TextButton3Property, Binding.Create<DialogModalViewModel>(b => b.ButtonThird.ButtonText));
            this.SetBinding(TextColorButton3Property, Binding.Create<DialogModalViewModel>(b => b.ButtonThird.ButtonTextColor));
            this.SetBinding(BackgroundColorButton3Property, Binding.Create<DialogModalViewModel>(b => b.ButtonThird.ButtonBackgroundColor));
            this.SetBinding(CommandButton3Property, Binding.Create<DialogModalViewModel>(b => b.CommandButtonThird));
            this.SetBinding(IsVisibleButton3Property, Binding.Create<DialogModalViewModel>(b => b.ButtonThird.IsVisible));
            // Additional information text shown in the main area, switched by its own flag.
            this.SetBinding(HasAditionalInformationMainProperty, Binding.Create<DialogModalViewModel>(b => b.HasAditionalInformationMain));
            this.SetBinding(AditionalInformationMainProperty, Binding.Create<DialogModalViewModel>(b => b.AditionalInformationMain));
            #endregion Buttons
            this.SetBinding(ItemsSourceItemsWithImageProperty, Binding.Create<DialogModalViewModel>(b => b.ItemWithImageModel));
            #region Icon Text Salario
            // These bindings feed the page's salary properties, but the visible salary labels are
            // created once in OnAppearingAnimationEnd from the ViewModel values read at that
            // moment.
            this.SetBinding(HasSalaryProperty, Binding.Create<DialogModalViewModel>(b => b.HasSalaryDetail));
            this.SetBinding(SalaryGrossProperty, Binding.Create<DialogModalViewModel>(b => b.SalaryGross));
            this.SetBinding(SalaryNetProperty, Binding.Create<DialogModalViewModel>(b => b.SalaryNet));
            this.SetBinding(SalaryDescriptionProperty, Binding.Create<DialogModalViewModel>(b => b.SalaryDescription));
            this.SetBinding(SalaryUrlDescriptionProperty, Binding.Create<DialogModalViewModel>(b => b.SalaryUrlDescription));
            this.SetBinding(SalaryUrlProperty, Binding.Create<DialogModalViewModel>(b => b.SalaryUrl));
            #endregion




        }

        /// <summary>
        /// Runs once the popup's entry animation has finished, so the layout has real sizes and the
        /// popup stack already holds this page.
        /// </summary>
        protected sealed override void OnAppearingAnimationEnd()
        {
            base.OnAppearingAnimationEnd();

            // A progress popup opened before this dialog is removed without animation (false); the
            // call isn't awaited, and clearing the field keeps a later run from trying to remove
            // it again.
            if (_progressModalPage != null)
            {
                PopupNavigation.Instance.RemovePageAsync(_progressModalPage, false);
                _progressModalPage = null;
            }

            // When the view model asks for the rich-text modal, the main view is swapped out for
            // richTextModalView and no focus is set.
            if (this.ViewModel?.DisplayRichTextModal == true)
            {
                mainView.IsVisible = false;
                richTextModalView.IsVisible = true;
            }
            else
            {
                // Focus target, in order: entryView if visible, otherwise mainView if visible,
                // otherwise the page itself; e.g. with entryView hidden and mainView shown,
                // mainView gets focus. FocusAsync is started without awaiting.
                var focusView = entryView.IsVisible ? (entryView as VisualElement) : null;
                focusView = focusView ?? (mainView.IsVisible ? (mainView as VisualElement) : (this as VisualElement));
                CrossFocusHandler.Instance.FocusAsync(focusView);
            }

            if (ViewModel?.HasGradient == true)
            {
                // The gradient frame takes the Modal's measured height, which is only known after
                // layout, so it has to be set here rather than in the constructor.
                ApplyGradientFrame.HeightRequest = Modal.Height;
                HideArrows();
            }
            else
            {
                ShowArrows();
            }

            // Salary rows are built in code; each layout is made visible only when its value isn't
            // blank, while the outer salaryLayout is shown whenever HasSalaryDetail is true.
            if (ViewModel?.HasSalaryDetail == true)
            {
                if (!Helpers.StringHelper.IsNullOrWhiteSpace(ViewModel.SalaryGross))
                {
                    // Uses the shared label style from the constants, so the gross and net values
                    // look the same.
                    var grossLabel = new Label { Text = ViewModel.SalaryGross, Style = Api.Core.Constants.Styles.SecondaryBaseRegularStrongGrayDarkLabelStyle };
                    salaryGrossLayout.Children.Add(grossLabel);
                    salaryGrossLayout.IsVisible = true;
                }

                if (!Helpers.StringHelper.IsNullOrWhiteSpace(ViewModel.SalaryNet))
                {
                    var grossLabel = new Label { Text = ViewModel.SalaryNet, Style = Api.Core.Constants.Styles.SecondaryBaseRegularStrongGrayDarkLabelStyle };
                    salaryNetLayout.Children.Add(grossLabel);
                    salaryNetLayout.IsVisible = true;
                }

                salaryLayout.IsVisible = true;
            }
        }
            
        /// <summary>
        /// Adds nothing to the base behaviour when the dialog starts closing.
        /// </summary>
        protected sealed override void OnDisappearingAnimationBegin()
        {
            base.OnDisappearingAnimationBegin();
        }

        /// <summary>
        /// Walks the children of a Layout&lt;View&gt; depth-first; only StackLayout children are
        /// descended into, so controls nested in other layout types are not visited.
        /// </summary>
        protected sealed override void FocusChanged(View view)
        {
            foreach (var subView in (view as Layout<View>).Children)
            {
                // For an unfocused Editor with spell checking on, the flag is switched off and
                // straight back on so that the platform refreshes spell checking for that editor.
                if (!subView.IsFocused && (subView is Xamarin.Forms.Editor editor) && editor.IsSpellCheckEnabled)
                {
                    (subView as Xamarin.Forms.Editor).IsSpellCheckEnabled = false;
                    (subView as Xamarin.Forms.Editor).IsSpellCheckEnabled = true;
                }
                else if (subView is Entry || subView is Image || subView is Switch || subView is CoxEntry || subView is DateEntry || subView is LocationSearchEntry || subView is Button)
                {
                    // Inputs, images, switches and buttons, including the custom entry types, are
                    // appended to the shared _focusables list.
                    _focusables.Add(subView);
                }
                else if (subView is Label label)
                {
                    // Labels lose any text transform, so their text is shown with the casing it is
                    // given.
                    label.TextTransform = TextTransform.None;
                }
                else if (subView is StackLayout)
                {
                    // Recursing into a StackLayout repeats the same rules for its children.
                    FocusChanged(subView as StackLayout);
                }
            }
        }
    }
}
