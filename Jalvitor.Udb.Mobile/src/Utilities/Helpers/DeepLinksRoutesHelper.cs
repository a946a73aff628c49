/*
 * Holds a fixed, static table of deep-link entries, each pairing a display title and a category
 * type with an in-app route URI. The class defines no methods, so callers read the shared list
 * directly.
 */
using Jalvitor.Udb.Mobile.Models;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public static class DeepLinksRoutesHelper
    {
        /// <summary>
        /// The field is readonly but the List itself is not, so any entry added or removed at
        /// runtime is seen by every reader. The Credit Card route ends in a {0} placeholder and
        /// needs one value formatted in before use; the Settings routes have no placeholder.
        /// </summary>
        public static readonly List<DeepLinkDataModel> DeepLinkDataModelList = new List<DeepLinkDataModel>
        {

#region CreditCard
            new DeepLinkDataModel
            {
                Title = "Credit Card",
                Type = "Card",
                Route = "axosbankmobile://Main/Secure/AccountCards/CreditCard/CreditCardDashboardPage/{0}",
            },
#endregion

        #region Settings
        new DeepLinkDataModel
            {
                Title = "Settings",
                Type = "Settings",
                Route = "axosbankmobile://Main/Secure/Settings/SettingsPage",
            },

        new DeepLinkDataModel
            {
                Title = "User Preferences",
                Type = "Settings",
                Route = "axosbankmobile://Main/Secure/Settings/UserPreferences/UserPreferencesPage",
            },

        new DeepLinkDataModel
        {
                Title = "Manage Notification",
                Type = "Settings",
                Route = "axosbankmobile://Main/Secure/Settings/ManageNotifications/ManageNotificationsPage",

        },

            new DeepLinkDataModel
            {
                Title = "Calculator",
                Type = "Settings",
                Route = "axosbankmobile://Main/Secure/MoreOption/Calculator/CalculatorPage",
            },
    #endregion
    };
    }
}
