/*
 * Renders JalvitorValidatableEntry with custom keyboard toolbars, caps-icon handling, minus-sign
 * cleanup and return-key mapping. OnElementChanged picks a toolbar from the keyboard type and the
 * element's flags, placing the buttons once the help icon image has loaded. Toolbar buttons call
 * the element's ICustomKeyboardContent methods, and the help icon shows an alert. EditingChanged
 * strips misplaced minus signs from numeric text, and EditingDidBegin sets caps mode and can clear
 * the text. JalvitorUITextField is a UITextField that sets its own text again whenever
 * AccessibilityValue is assigned.
 */
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.UIControls.Models;
using CoreGraphics;
using Foundation;
using System;
using System.ComponentModel;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ExportRenderer(typeof(JalvitorValidatableEntry), typeof(JalvitorValidatableEntryRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class JalvitorValidatableEntryRenderer : EntryRenderer
    {
        /// <summary>
        /// Guards Dispose, so the unsubscribe and the base disposal run at most once.
        /// </summary>
        bool _disposed;

        protected override void Dispose(bool disposing)
        {
            if (_disposed)
                return;
            _disposed = true;

            if (disposing)
            {
                if (Control != null)
                {
                    Control.EditingChanged -= EditingChanged;
                    Control.EditingDidBegin -= EditingDidBegin;
                }
            }

            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            try
            {
                base.OnElementChanged(e);

                if (Control == null)
                    return;

                // The numeric keyboard takes precedence: ShowDomeEye and KeyboardNavigationBar are
                // read inside this branch rather than by the later branches.
                if (((JalvitorValidatableEntry)Element).Keyboard == Keyboard.Numeric)
                {
                    // The toolbar height is AppConstants.ToolBarButtonSize when the screen height
                    // is 812 or 896 points, and 44 otherwise.
                    var keyboardToolBar = new UIToolbar(new CGRect(0.0f, 0.0f,
                        UIScreen.MainScreen.Bounds.Size.Width, Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS
                     && (UIScreen.MainScreen.Bounds.Height == 812 || UIScreen.MainScreen.Bounds.Height == 896)
                        ? AppConstants.ToolBarButtonSize : 44));

                    var doneBarItem = new UIBarButtonItem(UIBarButtonSystemItem.Done, Button_Done);
                    var nextViewBarItem = new UIBarButtonItem(UIBarButtonSystemItem.FastForward, Button_NextView);
                    var previousViewBarItem = new UIBarButtonItem(UIBarButtonSystemItem.Rewind, Button_PreviousView);
                    var plusOrMinusBarItem = new UIBarButtonItem(UIBarButtonSystemItem.Action, Button_PlusMinus)
                    {
                        Title = NSBundle.MainBundle.LocalizedString("+/-", "Toggle")
                    };

                    var icon = new UIButton();
                    var image = Xamarin.Forms.ImageSource.FromFile("dismissKeyboard28"); 
                    
                    // The toolbar items are set only inside this completion, after the icon image
                    // has been applied to the UIButton; until the completion runs, the toolbar has
                    // no items.
                    Xamarin.Forms.ExtendedUIKeyboardDismissImageSource.SetIconImageSourceWithCompletion(icon, image, UIControlState.Normal, (d) =>
                    {
                        var dismisskeyboardButton = new UIBarButtonItem(icon.Image, UIBarButtonItemStyle.Plain, (s, ev) =>
                        {
                            try
                            {
                                // The help icon shows an alert with the card-chip text and a
                                // single OK action; any exception here is swallowed.
                                UIAlertController okAlertController = UIAlertController.Create(" ", AppStrings.WhatIsInFrontOfCardChip, UIAlertControllerStyle.Alert);
                                okAlertController.AddAction(UIAlertAction.Create(AppStrings.Ok, UIAlertActionStyle.Default, null));
                                new UIViewController().PresentViewController(okAlertController, true, null);
                            }
                            catch { }
                        });

                        var flexSpace = new UIBarButtonItem(UIBarButtonSystemItem.FlexibleSpace);
                        var fixedSpace = new UIBarButtonItem(UIBarButtonSystemItem.FixedSpace);

                        // This cast requires the element to be an EntryExtended as well as a
                        // JalvitorValidatableEntry.
                        EntryExtended element = (EntryExtended)Element;
                        // Layouts with navigation: +/-, previous, next, an optional help icon,
                        // then Done. Layouts without navigation: +/-, an optional help icon, then
                        // Done. The help icon appears only when ShowDomeEye is true.
                        if (element.KeyboardNavigationBar is true)
                        {
                            if (element.ShowDomeEye is false)
                            {
                                keyboardToolBar.Items = new UIBarButtonItem[] {plusOrMinusBarItem,flexSpace, previousViewBarItem,
                                            fixedSpace,nextViewBarItem, flexSpace, flexSpace, doneBarItem };
                            }
                            else
                            {
                                keyboardToolBar.Items = new UIBarButtonItem[] {plusOrMinusBarItem,flexSpace, previousViewBarItem,
                                            fixedSpace,nextViewBarItem, dismisskeyboardButton, flexSpace, doneBarItem };
                            }
                        }
                        else if (element.ShowDomeEye is false)
                        {
                            keyboardToolBar.Items = new UIBarButtonItem[] { plusOrMinusBarItem, flexSpace, doneBarItem };
                        }
                        else
                        {
                            keyboardToolBar.Items = new UIBarButtonItem[] { plusOrMinusBarItem, flexSpace, dismisskeyboardButton, doneBarItem };
                        }
                    });
                    keyboardToolBar.SizeToFit();
                    Control.InputAccessoryView = keyboardToolBar;
                }
                else if (((JalvitorValidatableEntry)Element).ShowDomeEye)
                {
                    // This branch is reached only for non-numeric keyboards with ShowDomeEye set,
                    // and uses a fixed 40-point height.
                    var keyboardToolBar = new UIToolbar(new CGRect(0.0f, 0.0f, UIScreen.MainScreen.Bounds.Size.Width, 40.0f));
                    var doneBarItem = new UIBarButtonItem(UIBarButtonSystemItem.Done, Button_Done);
                    var icon = new UIButton();
                    var image = Xamarin.Forms.ImageSource.FromFile("dismissKeyboard28.png");
                   
                    Xamarin.Forms.ExtendedUIKeyboardDismissImageSource.SetIconImageSourceWithCompletion(icon, image, UIControlState.Normal, (d) =>
                    {
                        var dismisskeyboardButton = new UIBarButtonItem(icon.Image, UIBarButtonItemStyle.Plain, (s, ev) =>
                        {
                            AppConstants.Logger.WriteWarning("TextChanged1 help icon");

                            UIAlertController okAlertController = UIAlertController.Create(" ", AppStrings.WhatIsInFrontOfCardChip, UIAlertControllerStyle.Alert);
                            okAlertController.AddAction(UIAlertAction.Create(AppStrings.Ok, UIAlertActionStyle.Default, null));

                            new UIViewController().PresentViewController(okAlertController, true, null);
                        });

                        var flexSpace = new UIBarButtonItem(UIBarButtonSystemItem.FlexibleSpace);
                        // A flexible space pushes the help icon and Done to the right.
                        keyboardToolBar.Items = new UIBarButtonItem[] { flexSpace, dismisskeyboardButton, doneBarItem };
                    });
                    keyboardToolBar.SizeToFit();
                    Control.InputAccessoryView = keyboardToolBar;
                }
                else if (((JalvitorValidatableEntry)Element).KeyboardNavigationBar is true)
                {
                    var keyboardToolBar = new UIToolbar(new CGRect(0.0f, 0.0f,
                        UIScreen.MainScreen.Bounds.Size.Width, Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS
                     && (UIScreen.MainScreen.Bounds.Height == 812 || (UIScreen.MainScreen.Bounds.Height == 896 && AppConstants.IsSE is false))
                        ? AppConstants.ToolBarButtonSize : 44));

                    var doneBarItem = new UIBarButtonItem(UIBarButtonSystemItem.Done, Button_Done);
                    var nextViewBarItem = new UIBarButtonItem(UIBarButtonSystemItem.FastForward, Button_NextView);
                    var previousViewBarItem = new UIBarButtonItem(UIBarButtonSystemItem.Rewind, Button_PreviousView);

                    var icon = new UIButton();
                    var image = Xamarin.Forms.ImageSource.FromFile("dismissKeyboard28.png");
                    
                    Xamarin.Forms.ExtendedUIKeyboardDismissImageSource.SetIconImageSourceWithCompletion(icon, image, UIControlState.Normal, (d) =>
                    {
                        var dismisskeyboardButton = new UIBarButtonItem(icon.Image, UIBarButtonItemStyle.Plain, (s, ev) =>
                        {
                            AppConstants.Logger.WriteWarning("TextChanged1 help icon");
                            UIAlertController okAlertController = UIAlertController.Create(" ", AppStrings.WhatIsInFrontOfCardChip, UIAlertControllerStyle.Alert);
                            okAlertController.AddAction(UIAlertAction.Create(AppStrings.Ok, UIAlertActionStyle.Default, null));

                            new UIViewController().PresentViewController(okAlertController, true, null);
                        });

                        var flexSpace = new UIBarButtonItem(UIBarButtonSystemItem.FlexibleSpace);
                        var fixedSpace = new UIBarButtonItem(UIBarButtonSystemItem.FixedSpace);

                        EntryExtended element = (EntryExtended)Element;
                        if (element.KeyboardNavigationBar)
                        {
                            if (element.ShowDomeEye)
                            {
                                keyboardToolBar.Items = new UIBarButtonItem[] { previousViewBarItem,
                                                fixedSpace, nextViewBarItem, flexSpace, dismisskeyboardButton, flexSpace, doneBarItem };
                            }
                            else
                            {
                                keyboardToolBar.Items = new UIBarButtonItem[] { previousViewBarItem,
                                                fixedSpace, nextViewBarItem, flexSpace, flexSpace, doneBarItem };
                            }
                        }
                        else
                        {
                            // Without navigation only Done is shown, pushed right by a flexible
                            // space.
                            keyboardToolBar.Items = new UIBarButtonItem[] { flexSpace, doneBarItem };
                        }
                    });
                    keyboardToolBar.SizeToFit();
                    Control.InputAccessoryView = keyboardToolBar;
                }

                // Caps handling runs on every pass and may move or resize the control frame.
                CheckForHideCapsIcon();
                Control.AccessibilityIdentifier = Element?.AutomationId;

                // The editing handlers and the Next return key are set only when there is no
                // previous element, which is also the case when OnElementPropertyChanged reruns
                // this method.
                if (e.OldElement == null)
                {
                    Control.EditingChanged += EditingChanged;
                    Control.EditingDidBegin += EditingDidBegin;
                    Control.ReturnKeyType = UIReturnKeyType.Next;
                }
                UpdateKeyboardSuggestions();
                UpdateHighlightOnFocus();
            }
            catch (Exception ex) { AppConstants.Logger.WriteError(ex); }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                base.OnElementPropertyChanged(sender, e);

                if (Control == null)
                    return;

                // A KeyboardNavigationBar change reruns OnElementChanged with the current element
                // as new and no old element, which rebuilds the toolbar.
                if (e.PropertyName == EntryExtended.KeyboardNavigationBarProperty.PropertyName)
                {
                    OnElementChanged(new ElementChangedEventArgs<Entry>(null, Element as Entry));
                }
                else if (e.PropertyName == EntryExtended.TextCasingProperty.PropertyName)
                {
                    UpdateTextStyle();
                }
                else if (e.PropertyName == EntryExtended.PlaceholderColorProperty.PropertyName)
                {
                    UpdatePlaceholderColor();
                }
                else if (e.PropertyName == JalvitorValidatableEntry.HighlightOnFocusProperty.PropertyName)
                {
                    UpdateHighlightOnFocus();
                }
                else if (e.PropertyName == InputView.KeyboardProperty.PropertyName)
                {
                    UpdateKeyboardType();
                }
                else if (e.PropertyName == Entry.ReturnTypeProperty.PropertyName)
                {
                    UpdateReturnType();
                }


                else if (e.PropertyName == InputView.IsSpellCheckEnabledProperty.PropertyName
                    || e.PropertyName == Entry.IsTextPredictionEnabledProperty.PropertyName)
                {
                    UpdateKeyboardSuggestions();
                }

            }
            catch(Exception ex) { AppConstants.Logger.WriteError(ex); }
        }

        /// <summary>
        /// Maps TextCasing to autocapitalisation, keeping the current setting for any other value.
        /// A null RenderPercentage turns autoresizing off; otherwise width and height resize with
        /// the superview.
        /// </summary>
        private void UpdateTextStyle()
        {

            var entry = (JalvitorValidatableEntry)Element;
            Control.AutocapitalizationType = entry.TextCasing switch
            {
                EntryTextCasing.Lower => UITextAutocapitalizationType.None,
                EntryTextCasing.Upper => UITextAutocapitalizationType.AllCharacters,
                EntryTextCasing.Title => UITextAutocapitalizationType.Words,
                EntryTextCasing.Sentence => UITextAutocapitalizationType.Sentences,
                _ => Control.AutocapitalizationType,
            };

            Control.AutoresizingMask = entry.RenderPercentage is null ? UIViewAutoresizing.None : UIViewAutoresizing.FlexibleDimensions;
        }

        private void UpdateKeyboardSuggestions()
        {
            if (Control == null)
                return;

            // IsSet means only explicitly set values override the native spell-check and
            // autocorrection settings; unset properties leave the control as it is.
            if (Element.IsSet(InputView.IsSpellCheckEnabledProperty))
            {
                if (((InputView)Element).IsSpellCheckEnabled)
                    Control.SpellCheckingType = UITextSpellCheckingType.Yes;
                else
                    Control.SpellCheckingType = UITextSpellCheckingType.No;
            }

            if (Element.IsSet(Entry.IsTextPredictionEnabledProperty))
            {
                if (((Entry)Element).IsTextPredictionEnabled)
                    Control.AutocorrectionType = UITextAutocorrectionType.Yes;
                else
                    Control.AutocorrectionType = UITextAutocorrectionType.No;
            }
        }
        private void UpdatePlaceholderColor()
        {
            if (Element is not EntryExtended entry) return;

            // The placeholder is rebuilt as attributed text, so it can have a colour separate from
            // the entry text.
            this.Control.AttributedPlaceholder = new Foundation.NSAttributedString(Element.Placeholder, null, entry.PlaceholderColor.ToUIColor());
        }

        private void UpdateHighlightOnFocus()
        {
            if (Element is not JalvitorValidatableEntry entry) return;
            // With HighlightOnFocus true, each call adds a Focused handler that lays out the
            // native field's subviews again.
            if (entry.HighlightOnFocus) entry.Focused += (d, r) => Control.LayoutSubviews();
        }

        private void UpdateKeyboardType()
        {
            if (Control == null)
                return;

            // Numeric uses the decimal pad. A read-only Default keyboard becomes the alphabet
            // keyboard with empty shortcut bar groups. Other cases leave the keyboard type
            // unchanged.
            if (Element.Keyboard == Keyboard.Numeric)
            {
                Control.KeyboardType = UIKeyboardType.DecimalPad;
            }
            else if (Element.Keyboard == Keyboard.Default && (Element.IsReadOnly))
            {
                Control.KeyboardType = UIKeyboardType.Alphabet;
                Control.InputAssistantItem.LeadingBarButtonGroups = Array.Empty<UIBarButtonItemGroup>();
                Control.InputAssistantItem.TrailingBarButtonGroups = Array.Empty<UIBarButtonItemGroup>();
            }
        }
        private void UpdateReturnType()
        {
            if (Control == null || Element == null)
                return;

            UIReturnKeyType keyType;
            // CustomReturnType applies unless it is Next, in which case the standard ReturnType is
            // used. For example, Go gives Go, while Next with ReturnType Search gives Search; any
            // other value falls to Done.
            switch (((JalvitorValidatableEntry)Element).CustomReturnType == ReturnType.Next ? Element.ReturnType : ((JalvitorValidatableEntry)Element).CustomReturnType)
            {
                default:
                case ReturnType.Done:
                    keyType = UIReturnKeyType.Done;
                    break;
                case ReturnType.Go:
                    keyType = UIReturnKeyType.Go;
                    break;
                case ReturnType.Next:
                    keyType = UIReturnKeyType.Next;
                    break;
                case ReturnType.Search:
                    keyType = UIReturnKeyType.Search;
                    break;
                case ReturnType.Send:
                    keyType = UIReturnKeyType.Send;
                    break;
            }

            // The control is touched only when the key type actually changes.
            if (Control.ReturnKeyType != keyType)
            {
                Control.ReturnKeyType = keyType;
                if (Control.IsFirstResponder)
                {
                    // Need to reset FirstResponder for the keyboard to update
                    Control.ResignFirstResponder();
                    Control.BecomeFirstResponder();
                }
            }
        }

        void Button_Done(object sender, EventArgs e)
        {
            // Done hides the keyboard first, then notifies the element.
            Control?.ResignFirstResponder();
            ((ICustomKeyboardContent)Element)?.OnDone();
        }

        void Button_PlusMinus(object sender, EventArgs e)
        {
            // Toggles a leading minus: "-12" becomes "12" and "12" becomes "-12". The element is
            // notified after the text has changed.
            if (Control.Text.StartsWith(AppConstants.Minus))
            {
                Control.Text = Control.Text[1..];
            }
            else
            {
                Control.Text = Control.Text.Insert(0, AppConstants.Minus);
            }

            ((ICustomKeyboardContent)Element)?.OnPlusMinus();
        }

        void Button_NextView(object sender, EventArgs e)
        {
            ((ICustomKeyboardContent)Element)?.OnNextView();
        }

        void Button_PreviousView(object sender, EventArgs e)
        {
            ((ICustomKeyboardContent)Element)?.OnPreviousView();
        }

        void EditingDidBegin(object sender, EventArgs e)
        {
            var validatableEntry = ((JalvitorValidatableEntry)Element);
            // Caps mode on focus follows whether TextCasing is Upper.
            if (validatableEntry is EntryExtended element) element.IsTextInCapsMode = element.TextCasing is EntryTextCasing.Upper;

            // With ClearOnFocus set, the existing text is cleared each time editing starts.
            if (validatableEntry?.ClearOnFocus is true)
                Control.Text = string.Empty;
        }

        void EditingChanged(object sender, EventArgs e)
        {
            try
            {
                // The cleanup runs only for numeric keyboards, and only while
                // AppConstants.ConsumedNegative is false.
                if (Element is JalvitorValidatableEntry validatableEntry && validatableEntry.Keyboard == Keyboard.Numeric
                    && !AppConstants.ConsumedNegative)
                {
                    string mText = Control.Text;
                    bool hasMinus = mText.Contains(AppConstants.Minus);
                    // A single character is left as it is, so a lone minus can be typed. Example:
                    // "12-" has a minus that is not in front, so every minus is removed, giving
                    // "12". Example: "-1-2" has a second minus after the leading one, so all of
                    // them are removed, giving "12".
                    if (mText.Length > 1)
                    {
                        // could also remove just the '-' if user entered it in the wrong place,
                        // but might take several '-' key hits before one removed

                        if (hasMinus && mText[..1] != AppConstants.Minus)
                        {
                            // if user hit '-' key
                            mText = mText.Replace(AppConstants.Minus, "");
                            hasMinus = false;
                        }
                        else if (mText.IndexOf(AppConstants.Minus, 1, StringComparison.OrdinalIgnoreCase) > 0)
                        {
                            // A second minus after the leading one: Split gives one part more than
                            // there are minus signs, so this loop removes them all.
                            var max = mText.Split(AppConstants.Minus).Length;
                            for (int i = 1; i < max; i++)
                                mText = mText.Replace(AppConstants.Minus, "");
                            hasMinus = false;

                        }
                        // The text is written back whenever it is longer than one character, even
                        // when nothing was removed.
                        Control.Text = mText;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The first matching case wins. Names containing routing, acct or societyacctnbr, or Upper
        /// casing, turn on caps mode and hide the icon. Names matching AppConstants.Caseless,
        /// except accountname and payeename, only hide it. Numeric keyboards hide it and also mark
        /// the field for narrowing.
        /// </summary>
        void CheckForHideCapsIcon()
        {
            if (Element is JalvitorValidatableEntry element)
            {
                bool isTm = false;
                bool hidecaps = false;

                switch (element)
                {
                    case var _ when element.Name.ToLower().Contains("routing") || element.TextCasing is EntryTextCasing.Upper
                     || element.Name.ToLower().Contains("acct") || element.Name.ToLower().Contains("societyacctnbr"):
                        {
                            if (element is EntryExtended ele)
                            {
                                ele.IsTextInCapsMode = true;
                            }

                            hidecaps = true;
                            break;
                        }
                    case var _ when element.Name.ToLower().ContainsAny(AppConstants.Caseless) && !element.Name.ToLower().Contains("accountname") && !element.Name.ToLower().Contains("payeename"):
                        hidecaps = true;
                        break;
                    case var _ when element.Keyboard == Keyboard.Numeric:
                        hidecaps = true;
                        isTm = true;
                        break;
                    default:
                        break;
                }
                if (hidecaps)
                {
                    SetFrame();
                    // At a height of 812 on iOS, or at 896, the shortcut bar gets one empty group
                    // on each side.
                    if (Device.RuntimePlatform == Device.iOS && UIScreen.MainScreen.Bounds.Height == 812 || UIScreen.MainScreen.Bounds.Height == 896)
                    {
                        Control.InputAssistantItem.LeadingBarButtonGroups = new UIBarButtonItemGroup[] { new UIBarButtonItemGroup() };
                        Control.InputAssistantItem.TrailingBarButtonGroups = new UIBarButtonItemGroup[] { new UIBarButtonItemGroup() };
                    }
                    if (isTm && (UIScreen.MainScreen.Bounds.Height == 812 || UIScreen.MainScreen.Bounds.Height == 896))
                    {
                        // Narrows the field to the screen width divided by 1.14; for example, a
                        // width of 375 gives about 329.
                        Control.Frame = new CGRect(Control.Frame.X, Control.Frame.Y, UIScreen.MainScreen.Bounds.Width / 1.14, Control.Frame.Height);
                    }
                }
            }

            // Runs when AppConstants.IsSE is true, or on an 812 or 896 height screen whose parent
            // is not a ViewCell according to IsParentNotViewCell. On those heights x moves left by
            // 120 and the width becomes 1.3 times the screen width; for example, 414 gives 538.2.
            // Otherwise x moves left by 20 and the width is kept.
            void SetFrame()
            {
                var mainDevice = UIScreen.MainScreen.Bounds;
                bool haveNotch = mainDevice.Height == 812 || mainDevice.Height == 896;
                if (AppConstants.IsSE || (haveNotch && !EntryMethodExtensions.IsParentNotViewCell(element.Parent)))
                    Control.Frame = new CGRect(Control.Frame.X - (haveNotch ? 120 : 20), Control.Frame.Y, (haveNotch ? UIScreen.MainScreen.Bounds.Width * 1.3 : Control.Frame.Width), Control.Frame.Height);


            };
        }
    }

    public sealed class JalvitorUITextField : UITextField
    {
        /// <summary>
        /// Set only by the frame constructor, which defaults it to true; the other constructors
        /// leave it false.
        /// </summary>
        bool AllowPaste;
        public JalvitorUITextField() { }
        public JalvitorUITextField(NSCoder coder) : base(coder) { }
        public JalvitorUITextField(CGRect frame, bool allowPaste = true)
            : base(frame)            =>
            AllowPaste = allowPaste;
        protected JalvitorUITextField(NSObjectFlag t) : base(t) { }
        protected internal JalvitorUITextField(IntPtr handle) : base(handle) { }

        public override string AccessibilityValue
        {
            set
            {
                base.AccessibilityValue = value;

                // HACK LAND
                //Work around suboptimal input accessory view rendering due to malformatted tab stops
                Text += " ";
                // Appending a space and then dropping the last character sets Text twice and ends
                // with the same string as before.
                Text = Text[..^1];
            }
        }
    }

}
