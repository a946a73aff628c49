/*
 * Builds the bottom bar's five badge models (home, plan, bank, borrow and invest, in that order)
 * and publishes them through BadgeItemsCollection. The constructor only stores the localization
 * service, so the collection stays null until Init runs. Each Init call replaces it with a new
 * collection whose items start with no badge count and no alert. Because the replacement goes
 * through the property setter, bound views are told about the new collection instance, but not
 * about changes made later to single items.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Resources;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Holds the bottom-bar badge models. The collection is exposed as an observable property so
    /// bindings update when it is replaced.
    /// </summary>
    public sealed class BottomNavigationBadgeNotificationService : ObservableObject, IBottomNavigationBadgeNotificationService
    {
        /// <summary>
        /// The keys identify each tab's badge item and must match whatever later looks items up by
        /// ItemKeyName.
        /// </summary>
        private const string homeItemKey = "homeItemKey";
        private const string planItemKey = "planItemKey";
        private const string bankItemKey = "bankItemKey";
        private const string borrowItemKey = "borrowItemKey";
        private const string investItemKey = "investItemKey";
        /// <summary>
        /// Null until Init first runs, so any reader before then gets no collection at all.
        /// </summary>
        private ObservableCollection<BadgeItemModel> _badgeItemsCollection;
        /// <summary>
        /// Used only inside Init, to look up each tab label by its string resource key.
        /// </summary>
        private readonly ITextLocalizationService _textLocalizationService;

        /// <summary>
        /// Returns the live collection itself, so callers can change items or add entries without
        /// going through this service.
        /// </summary>
        public ObservableCollection<BadgeItemModel> BadgeItemsCollection
        {
            get => _badgeItemsCollection;
            // SetProperty raises a change notification only when a different collection instance
            // is assigned.
            [MethodImpl(MethodImplOptions.NoInlining)]set => SetProperty(ref _badgeItemsCollection, value);
        }
            
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BottomNavigationBadgeNotificationService(ITextLocalizationService textLocalizationService)
        {
            _textLocalizationService = textLocalizationService;
        }
           
        /// <summary>
        /// Calling Init again throws away any badge counts or alerts set on the previous items,
        /// because every entry is rebuilt with Badge 0, HasAlert false and the same bar text color
        /// for both badge and text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init()
        {
            // Assigning through the property rather than the field is what raises the change
            // notification; writing _badgeItemsCollection directly would leave bound views showing
            // the old collection.
            BadgeItemsCollection = new ObservableCollection<BadgeItemModel>
            {
                new()
                {
                    // Labels are read from the localization service at Init time and are not
                    // refreshed if the language changes later.
                    ItemKeyName = homeItemKey,
                    Badge = 0,
                    Label = _textLocalizationService[StringResources.General_HomeMenu_Home],
                    HasAlert = false,
                    BadgeColor = ColorResources.BottomBarTextColor,
                    TextColor = ColorResources.BottomBarTextColor
                },
                new()
                {
                    ItemKeyName = planItemKey,
                    Badge = 0,
                    Label = _textLocalizationService[StringResources.General_BottomNavigation_Plan],
                    HasAlert = false,
                    BadgeColor = ColorResources.BottomBarTextColor,
                    TextColor = ColorResources.BottomBarTextColor
                },
                new()
                {
                    ItemKeyName = bankItemKey,
                    Badge = 0,
                    Label = _textLocalizationService[StringResources.General_BottomNavigation_Bank],
                    HasAlert = false,
                    BadgeColor = ColorResources.BottomBarTextColor,
                    TextColor = ColorResources.BottomBarTextColor
                },
                new()
                {
                    ItemKeyName = borrowItemKey,
                    Badge = 0,
                    Label = _textLocalizationService[StringResources.General_BottomNavigation_Borrow],
                    HasAlert = false,
                    BadgeColor = ColorResources.BottomBarTextColor,
                    TextColor = ColorResources.BottomBarTextColor
                },
                new()
                {
                    ItemKeyName = investItemKey,
                    Badge = 0,
                    Label = _textLocalizationService[StringResources.General_BottomNavigation_Invest],
                    HasAlert = false,
                    BadgeColor = ColorResources.BottomBarTextColor,
                    TextColor = ColorResources.BottomBarTextColor
                }
            };
        }
    }
}
