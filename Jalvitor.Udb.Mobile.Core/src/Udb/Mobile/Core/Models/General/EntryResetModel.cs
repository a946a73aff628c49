using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    /// <summary>
    /// How a page resets an entry (and the entries that go with it): cleared, in the biometric
    /// sign-in look or not, with its password toggle on or off, in the given theme.
    /// </summary>
    public sealed class EntryResetModel
    {
        public Entry Entry { get; set; }
        public List<EntryResetModel> Entries { get; set; }
        public bool IsBiometricLoginTheme { get; set; }
        public bool IsPasswordToggleEnable { get; set; }
        public string Theme { get; set; }
        public List<VisualElement> TogglePasswordEntries { get; set; }
    }
}
