/*
 * A view model takes its organization through a write-only property and exposes the layout manager
 * that arranges its details.
 */
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.Organization;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ILayoutManagerDetailsMasterSupport
    {
        Organization Organization { set; }
        ILayoutManagerDetailsMaster LayoutManager { get; }
    }
}
