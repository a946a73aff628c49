/*
 * View model for the marketing hero tile, built on BaseTileViewModel over object with a
 * parameterless constructor that is marked NoInlining, so the JIT does not inline it.
 */
using System.Diagnostics.CodeAnalysis;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed class MarketingHeroTileViewModel : BaseTileViewModel<object>
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MarketingHeroTileViewModel() { }
    }
}
