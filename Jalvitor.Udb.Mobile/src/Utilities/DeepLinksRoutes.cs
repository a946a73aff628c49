/*
 * Holds a fixed table that maps deep-link names to an app route and, for some entries, a
 * ModuleType value from the account-type set.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Mobile.Utilities;

public static class DeepLinksRoutes
{
    /// <summary>
    /// The table has six entries, and all of them use the open-accounts route. Home and Explore Our
    /// Accounts leave ModuleType unset, so they differ only by Name. The list is a static,
    /// modifiable List, so any change to it is seen by every reader.
    /// </summary>
    public static readonly List<DeepLinkDataModel> DeepLinkDataModelList = new List<DeepLinkDataModel>() {
    new DeepLinkDataModel() {Name = "Home", NavigateRoute = AppScreens.OPENACCOUNTS_KEY
    },
    new DeepLinkDataModel() {Name="Checking", NavigateRoute=AppScreens.OPENACCOUNTS_KEY,  ModuleType = ModuleType.AcctTypeShow.AcctOpnAccountTypeID
    },
    new DeepLinkDataModel() {Name="Savings", NavigateRoute=AppScreens.OPENACCOUNTS_KEY, ModuleType= ModuleType.AcctTypeShow.AcctOpnAccountTypeID2
    },
    new DeepLinkDataModel() {Name = "Money Market Fund", NavigateRoute=AppScreens.OPENACCOUNTS_KEY, ModuleType=ModuleType.AcctTypeShow.AcctOpnAccountTypeID3
    },
    new DeepLinkDataModel() {Name = "Explore Our Accounts", NavigateRoute = AppScreens.OPENACCOUNTS_KEY
    },
    new DeepLinkDataModel() {Name = "Certificates", NavigateRoute = AppScreens.OPENACCOUNTS_KEY, ModuleType = ModuleType.AcctTypeShow.AcctOpnAccountTypeID4
    } };
}
