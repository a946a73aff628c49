/*
 * Registers the cell's bindable properties as static fields, each with its type, owner and default
 * value. Six of the seven also name a static propertyChanged callback. Xamarin.Forms calls such a
 * callback only when a newly set value differs from the current one. It does not call it for the
 * default value the cell starts with.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The cell's bindable values, each handed to the callback the cell holds for it; the left icon's
    /// size is read when the icon is made.
    /// </summary>
    public sealed partial class FullScreenViewCell
    {
        private string _adaDescription;

        /// <summary>
        /// Defaults to SelectionList. A cell that is never given a Type does not run OnTypeChanged,
        /// and neither does one given SelectionList while it still holds the default.
        /// </summary>
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(FullScreenListType), typeof(FullScreenViewCell), FullScreenListType.SelectionList, propertyChanged: OnTypeChanged);
        public static readonly BindableProperty ADADescriptionProperty = BindableProperty.Create(nameof(ADADescription), typeof(string), typeof(FullScreenViewCell), null, propertyChanged: OnADADescriptionChanged);
        /// <summary>
        /// The callback fires when a different collection instance is set. Adding items to, or
        /// removing them from, the collection already held does not fire it.
        /// </summary>
        public static readonly BindableProperty BodyListProperty = BindableProperty.Create(nameof(BodyList), typeof(ObservableCollection<BodyFullScreenItem>), typeof(FullScreenViewCell), null, propertyChanged: OnBodyListChanged);
        /// <summary>
        /// IsItemSelected, HasLeftIcon and IsAlert all default to false, so setting false on a
        /// fresh cell runs none of their callbacks.
        /// </summary>
        public static readonly BindableProperty IsItemSelectedProperty = BindableProperty.Create(nameof(IsItemSelected), typeof(bool), typeof(FullScreenViewCell), false, propertyChanged: OnItemSelectedChanged);
        public static readonly BindableProperty HasLeftIconProperty = BindableProperty.Create(nameof(HasLeftIcon), typeof(bool), typeof(FullScreenViewCell), false, propertyChanged: OnHasLeftIconChanged);
        public static readonly BindableProperty IsAlertProperty = BindableProperty.Create(nameof(IsAlert), typeof(bool), typeof(FullScreenViewCell), false, propertyChanged: OnIsAlertChanged);
        /// <summary>
        /// Has no propertyChanged callback, so setting the size triggers nothing by itself.
        /// </summary>
        public static readonly BindableProperty LeftIconSizeProperty = BindableProperty.Create(nameof(LeftIconSize), typeof(IconSize), typeof(FullScreenViewCell), IconSize.Normal);
    }
}
