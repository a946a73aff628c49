/*
 * Holds one account type choice for enrollment: an image, a title, a description, a selected flag
 * and an icon flag. Each property reads and writes its own field directly and raises no change
 * notification.
 */
using System.Runtime.CompilerServices;

using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed class AccountTypeModel
    {
        #region | Fields |
        ImageSource _icon;
        string _title;
        string _description;
        bool _isSelected;
        bool _hasIcon;
        #endregion

        #region | Properties |
        public ImageSource Icon { get => _icon; set => _icon = value; }
        public string Title { get => _title; set => _title = value; }
        public string Description { get => _description; set => _description = value; }
        public bool IsSelected { get => _isSelected; set => _isSelected = value; }
        /// <summary>
        /// HasIcon is stored apart from Icon, and setting Icon does not update it, so the two must
        /// be set together.
        /// </summary>
        public bool HasIcon { get => _hasIcon; set => _hasIcon = value; }
        #endregion

        #region | Ctors |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccountTypeModel()
        {

        }
        #endregion
    }
}
