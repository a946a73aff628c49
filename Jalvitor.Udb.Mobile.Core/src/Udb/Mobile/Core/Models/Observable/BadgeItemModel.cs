using System;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A titled badge at a position in a list.
    /// </summary>
    public sealed class BadgeItemModel : ObservableObject
    {
        private int _index;
        private string _title;
        private bool _isVisible;

        #region Properties

        /// <summary>
        /// The badge's position among its siblings. No range is enforced here.
        /// </summary>
        public int Index { get => _index; set => _index = value; }
        public string Title { get => _title; set => _title = value; }
        public bool IsBadgeVisible { set => _isVisible = value; }

        /// <summary>
        /// The key of the tab the badge belongs to.
        /// </summary>
        public string ItemKeyName { get; set; }
        public int Badge { get; set; }
        public string Label { get; set; }
        public bool HasAlert { get; set; }
        public Xamarin.Forms.Color BadgeColor { get; set; }
        public Xamarin.Forms.Color TextColor { get; set; }

        #endregion

        /// <summary>
        /// Whether the tab shows the badge's indicator: the value IsBadgeVisible sets.
        /// </summary>
        public bool ShowBadgeIndicator => _isVisible;
    }
}
