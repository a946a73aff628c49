using System.Collections.Generic;
using System.Linq;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>A marketing carousel's configuration: its tiles.</summary>
    public class BaseMarketingConfigModel
    {
        public List<MarketingCarouselTileModel> BaseCarouselItems { get; set; } = new List<MarketingCarouselTileModel>();
    }

    /// <summary>The bank's marketing carousel, mapped from the carousel container the content site gives.</summary>
    public sealed class UdbMarketingConfigModel : BaseMarketingConfigModel
    {
        /// <summary>Each tile of the carousel (its size and call to action); a container item that is no tile is left out.</summary>
        public static BaseMarketingConfigModel MapCarouselComponentOutput(CarouselContainerFieldsOuput carouselComponent)
            => new UdbMarketingConfigModel
            {
                BaseCarouselItems = (carouselComponent?.CarouselItems ?? Enumerable.Empty<CarouselTileFieldsOutput>())
                    .Where(tile => tile != null)
                    .Select(tile => new MarketingCarouselTileModel { TileSize = tile.Size, CTACommandParameter = tile.Cta })
                    .ToList()
            };
    }
}
