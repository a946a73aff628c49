using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>The bank's marketing content asked for: its type and language.</summary>
    public sealed class GetMarketingContentRequest
    {
        public string MarketingType { get; set; }
        public string LanguageCode { get; set; }
    }

    public sealed class GetMarketingContentResponse
    {
        public MarketingPage Page { get; set; }
    }

    /// <summary>A page of marketing content: its product views.</summary>
    public sealed class MarketingPage
    {
        public IEnumerable<MarketingResource> ProductViews { get; set; }
    }

    /// <summary>A piece of marketing content: its key and its content (the widgets, as JSON).</summary>
    public sealed class MarketingResource
    {
        public string Key { get; set; }
        public string Content { get; set; }
    }

    /// <summary>A widget of marketing content.</summary>
    public class WidgetModel
    {
    }

    /// <summary>The options trading link-out widget: the options tile, and the exchange agreement's.</summary>
    public sealed class OptionsLinkOutInfoModel : WidgetModel
    {
        public OptionInfoModel optionInfoModel { get; set; }
        public OptionInfoModel ExchangeAgreementInfoModel1 { get; set; }
    }

    /// <summary>A tile's texts, its order and the screen it opens.</summary>
    public sealed class OptionInfoModel
    {
        public ModalTransitionInfo ProductViewTile { get; set; }
        public string LocTitle { get; set; }
        public string LocMessage { get; set; }
        public string ContextPortfolio { get; set; }
        public string LocButton { get; set; }
        public int ProductOrder { get; set; }
    }

    /// <summary>A screen a tile opens, by its view model's name.</summary>
    public sealed class ModalTransitionInfo
    {
        public string TargetName { get; set; }
    }
}
