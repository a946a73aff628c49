using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using Jalvitor.Udb.Models.Organization;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ILayoutManagerDetailsMasterSupport
    {
        Organization Organization { set; }
        ILayoutManagerDetailsMaster LayoutManager { get; }
    }
}
