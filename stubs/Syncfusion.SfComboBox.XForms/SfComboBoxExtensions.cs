// Stand-in for Syncfusion.XForms.ComboBox (not served here): the combo box's current value as the app's dropdown
// behaviour reads it.
using System;

namespace Syncfusion.XForms.ComboBox
{
    public static class SfComboBoxExtensions
    {
        /// <summary>
        /// The value the selector reads from the selected item (null with none selected).
        /// </summary>
        public static object CurrentValue(this SfComboBox comboBox, Func<object, object> valueOf)
            => comboBox?.SelectedItem == null ? null : valueOf(comboBox.SelectedItem);
    }
}
