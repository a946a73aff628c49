/*
 * Holds an offer tile's bindable display state together with the decision offer's data and texts
 * it was built from. The display state is an image URL or ready ImageSource, title, subtitle and
 * call-to-action models typed as object, and a background type. That first group notifies through
 * SetProperty. The auto-properties from DecisionOffers on raise no change notification, so a view
 * sees them only as they stand when it binds or re-reads.
 */
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

public sealed class OfferTileModel : ObservableObject
{
    private string _imageUrl;
    /// <summary>
    /// Typed as object so the tile can take any title, subtitle or call-to-action model; a consumer
    /// has to cast to the type it expects.
    /// </summary>
    private object _titleModel;
    private object _subTitleModel;
    private LargeMarketingBillboardBGType _largeMarketingBillboardBGType;
    private object _ctaModel;
    private bool _isShimmerVisible;
    private ImageSource _imageSource;

    public string ImageUrl { get => _imageUrl; set => SetProperty(ref _imageUrl, value); }
    public object TitleModel { get => _titleModel; set => SetProperty(ref _titleModel, value); }
    public object SubTitleModel { get => _subTitleModel; set => SetProperty(ref _subTitleModel, value); }
    public object CTAModel { get => _ctaModel; set => SetProperty(ref _ctaModel, value); }
    public LargeMarketingBillboardBGType LargeMarketingBillboardBGType { get => _largeMarketingBillboardBGType; set => SetProperty(ref _largeMarketingBillboardBGType, value); }
    public ImageSource ImageSource { get => _imageSource; set => SetProperty(ref _imageSource, value); }

    /// <summary>
    /// A decision offer's card: the offer's fields, the communication and treatment it came with,
    /// its texts, its learn-more button and whether it shows.
    /// </summary>
    public Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.DecisionOffersFieldsOutput DecisionOffers { get; set; } = new Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.DecisionOffersFieldsOutput();
    public string CommunitationId { get; set; }
    public string CommunitationName { get; set; }
    public string TreatmentId { get; set; }
    public string TreatmentMixTag { get; set; }
    /// <summary>
    /// Starts as an empty string rather than null, so length checks and joins on it work before an
    /// offer is applied; DecisionOffers likewise starts as a new instance.
    /// </summary>
    public string MainText { get; set; } = string.Empty;
    public string Content { get; set; }
    public string ButtonText { get; set; }
    public OfferLearnMoreButton LearnMore { get; set; }
    public string Disclaimer { get; set; }
    public string PersonalizedText { get; set; }
    public bool IsVisible { get; set; }
}
