/*
 * A static class with no members; it imports the organization view-model namespace.
 */
using Calnezo.Olb.Api.Models.ViewModels.Organizations;

namespace Jalvitor.Udb.Mobile.UIControls.Extensions
{
    public static class OrganizationExtensions
    {
    }
}
