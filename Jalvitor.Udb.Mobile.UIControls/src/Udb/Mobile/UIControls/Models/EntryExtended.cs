using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Models
{
    /// <summary>
    /// An entry with the keyboard settings the platform renderer reads: the previous/next bar, the
    /// help icon (ShowDomeEye), the capitalization of what is typed and whether it types in caps.
    /// </summary>
    public class EntryExtended : Entry
    {
        public static readonly BindableProperty KeyboardNavigationBarProperty = BindableProperty.Create(nameof(KeyboardNavigationBar), typeof(bool), typeof(EntryExtended), false);
        public bool KeyboardNavigationBar { get => (bool)GetValue(KeyboardNavigationBarProperty); set => SetValue(KeyboardNavigationBarProperty, value); }

        public static readonly BindableProperty ShowDomeEyeProperty = BindableProperty.Create(nameof(ShowDomeEye), typeof(bool), typeof(EntryExtended), false);
        public bool ShowDomeEye { get => (bool)GetValue(ShowDomeEyeProperty); set => SetValue(ShowDomeEyeProperty, value); }

        public static readonly BindableProperty TextCasingProperty = BindableProperty.Create(nameof(TextCasing), typeof(EntryTextCasing), typeof(EntryExtended), EntryTextCasing.Default);
        public EntryTextCasing TextCasing { get => (EntryTextCasing)GetValue(TextCasingProperty); set => SetValue(TextCasingProperty, value); }

        public static readonly BindableProperty IsTextInCapsModeProperty = BindableProperty.Create(nameof(IsTextInCapsMode), typeof(bool), typeof(EntryExtended), false);
        public bool IsTextInCapsMode { get => (bool)GetValue(IsTextInCapsModeProperty); set => SetValue(IsTextInCapsModeProperty, value); }
    }

    /// <summary>What the keyboard's toolbar buttons tell the field they were pressed on.</summary>
    public interface ICustomKeyboardContent
    {
        void OnDone();
        void OnPlusMinus();
        void OnNextView();
        void OnPreviousView();
    }

    public static class EntryMethodExtensions
    {
        /// <summary>True when no parent up the tree is a ViewCell (the field is not in a list's row).</summary>
        public static bool IsParentNotViewCell(Element parent)
        {
            for (var element = parent; element != null; element = element.Parent)
                if (element is ViewCell)
                    return false;
            return true;
        }

        /// <summary>True when the text holds any of the parts.</summary>
        public static bool ContainsAny(this string text, IEnumerable<string> parts) => parts.Any(text.Contains);
    }
}
