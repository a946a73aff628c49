/*
 * Defines an AutoMapper profile that turns users, sign-in requests and responses, app settings,
 * content records, pricing data and component inputs into view models, requests and output
 * objects. Every map is registered in the constructor and takes effect once the profile is added
 * to a mapper configuration. For each source and destination pair, members with matching names
 * copy by convention, and ForMember entries rename, flatten or build members. Two groups of
 * component maps mirror each other: one reads a flat SitecoreContents, the other reads the same
 * fields through ComponentInput.Contents, so a field change usually has to be made in both.
 */
using System;
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Core.Domain.Entities;
using Jalvitor.Identity.Client.Models;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using UserIdentity = Jalvitor.Udb.Login.Core.Models.UserIdentity;
using UdbAuthenticationInfo = Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels.UdbAuthenticationInfo;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Maps
{
    /// <summary>
    /// Being a Profile, this class adds no behaviour of its own. All of its effect comes from the
    /// maps its constructor registers.
    /// </summary>
    public sealed class AutoMapping : Profile
    {
        /// <summary>
        /// AutoMapper resolves maps that refer to other maps, such as IncludeMembers relying on a
        /// User-shaped map, when the configuration is built rather than in call order. So the order
        /// of CreateMap calls here does not decide which map is used.
        /// </summary>
        public AutoMapping()
        {
            // Destinations are built with their empty constructors, so that a member the maps
            // name (such as Cta) is not taken from an optional constructor parameter instead.
            ShouldUseConstructor = ctor => ctor.GetParameters().Length == 0;

            // The identity's Id is filled from UserName, not from any id member on User. Every
            // other UserIdentity member copies only where a User member has the same name.
            CreateMap<User, UserIdentity>()
                .ForMember(opt => opt.Id, opt => opt.MapFrom(x => x.UserName));

            // The user-management user a CIF lookup carries (IdentityService.GetUserByCif).
            CreateMap<IdentityUser, NmaCore.Models.UserManagement.User>();

            // Key and Value would match by name anyway. The only real rename is Id, which comes
            // from AppSettingId, so a setting whose AppSettingId is 7 yields a view model with Id
            // 7.
            CreateMap<AppSetting, SettingsViewModel>()
                .ForMember(opt => opt.Value, opt => opt.MapFrom(x => x.Value))
                .ForMember(opt => opt.Key, opt => opt.MapFrom(x => x.Key))
                .ForMember(opt => opt.Id, opt => opt.MapFrom(x => x.AppSettingId));

            // DisplayName and Username both take UserName, so they always hold the same text.
            // IsEmailAddressValid is a rename of IsEmailAddressVerified. The remaining explicit
            // entries match by name and only make the copied set visible.
            CreateMap<User, AuthenticationResult>()
               .ForMember(opt => opt.DisplayName, opt => opt.MapFrom(x => x.UserName))
               .ForMember(opt => opt.Username, opt => opt.MapFrom(x => x.UserName))
               .ForMember(opt => opt.IsEmailAddressValid, opt => opt.MapFrom(x => x.IsEmailAddressVerified))
               .ForMember(opt => opt.IsFirstLogin, opt => opt.MapFrom(x => x.IsFirstLogin))
               .ForMember(opt => opt.IsChallengeNeeded, opt => opt.MapFrom(x => x.IsChallengeNeeded))
               .ForMember(opt => opt.CustomerId, opt => opt.MapFrom(x => x.CustomerId));

            // This follows the same naming rules as AuthenticationResult. It also copies Status,
            // ExpirationDate and CreationDateTime. It does not copy IsChallengeNeeded or
            // CustomerId unless matching names exist on BrivodorUser.
            CreateMap<User, BrivodorUser>()
                .ForMember(opt => opt.DisplayName, opt => opt.MapFrom(x => x.UserName))
                .ForMember(opt => opt.Username, opt => opt.MapFrom(x => x.UserName))
                .ForMember(opt => opt.IsEmailAddressValid, opt => opt.MapFrom(x => x.IsEmailAddressVerified))
                .ForMember(opt => opt.IsFirstLogin, opt => opt.MapFrom(x => x.IsFirstLogin))
                .ForMember(opt => opt.Status, opt => opt.MapFrom(x => x.Status))
                .ForMember(opt => opt.ExpirationDate, opt => opt.MapFrom(x => x.ExpirationDate))
                .ForMember(opt => opt.CreationDateTime, opt => opt.MapFrom(x => x.CreationDateTime));

            // UserStatus is the one rename here and comes from User.Status. The other listed
            // members share names with User. This map also serves as the source of the user fields
            // when the authenticate-response map below includes its User member.
            CreateMap<User, AuthenticationInfo>()
                .ForMember(opt => opt.IsEmailAddressVerified, opt => opt.MapFrom(x => x.IsEmailAddressVerified))
                .ForMember(opt => opt.UserName, opt => opt.MapFrom(x => x.UserName))
                .ForMember(opt => opt.LockedOutReason, opt => opt.MapFrom(x => x.LockedOutReason))
                .ForMember(opt => opt.IsFirstLogin, opt => opt.MapFrom(x => x.IsFirstLogin))
                .ForMember(opt => opt.UserStatus, opt => opt.MapFrom(x => x.Status))
                .ForMember(opt => opt.IsChallengeNeeded, opt => opt.MapFrom(x => x.IsChallengeNeeded));

            // No members are configured, so UdbAuthenticationInfo receives only those
            // AuthenticationInfo members whose names match by AutoMapper's convention.
            CreateMap<AuthenticationInfo, UdbAuthenticationInfo>();

            // The Udb-area sign-in (UdbAuthenticationService): the request sent to the identity
            // server, its answer as authentication info (the user's fields, the issued token) and
            // both as the historic log records them.
            CreateMap<AuthRequestViewModel, AuthenticateRequest>();
            // IncludeMembers lets members of the response's nested User object fill
            // AuthenticationInfo alongside the response's own members. It uses the map configured
            // from that object's type to AuthenticationInfo. Token is the one explicit member and
            // takes the response's AccessToken.
            CreateMap<AuthenticateResponse, AuthenticationInfo>()
                .IncludeMembers(x => x.User)
                .ForMember(opt => opt.Token, opt => opt.MapFrom(x => x.AccessToken));
            // Both types are named AuthenticateRequest. The destination is written with its
            // namespace because the unqualified name resolves to the one brought in by the using
            // directives. Members copy by matching name.
            CreateMap<AuthenticateRequest, Core.Domain.Objects.Authenticate.AuthenticateRequest>();
            // UserId and Username are flattened out of the nested User, taking User.Id and
            // User.UserName. All other members of the domain response copy by matching name from
            // the outer response.
            CreateMap<AuthenticateResponse, Core.Domain.Objects.Authenticate.AuthenticateResponse>()
                .ForMember(opt => opt.UserId, opt => opt.MapFrom(x => x.User.Id))
                .ForMember(opt => opt.Username, opt => opt.MapFrom(x => x.User.UserName));
            // Token is renamed to AccessToken and TokenLife to ExpiresIn. The value is passed
            // through as it is, with no unit conversion.
            CreateMap<AccessToken, Core.Domain.Objects.ReadOnlyTokenResponse>()
                .ForMember(opt => opt.AccessToken, opt => opt.MapFrom(x => x.Token))
                .ForMember(opt => opt.ExpiresIn, opt => opt.MapFrom(x => x.TokenLife));

            // Like the AuthenticationResult map, this takes DisplayName and Username from UserName
            // and IsEmailAddressValid from IsEmailAddressVerified. In place of IsChallengeNeeded
            // it carries IsChallengeCompleted, and it adds IdleTimeout and SessionTimeout.
            CreateMap<User, UdbUser>()
               .ForMember(opt => opt.DisplayName, opt => opt.MapFrom(x => x.UserName))
               .ForMember(opt => opt.Username, opt => opt.MapFrom(x => x.UserName))
               .ForMember(opt => opt.IsEmailAddressValid, opt => opt.MapFrom(x => x.IsEmailAddressVerified))
               .ForMember(opt => opt.IsFirstLogin, opt => opt.MapFrom(x => x.IsFirstLogin))
               .ForMember(opt => opt.IsChallengeCompleted, opt => opt.MapFrom(x => x.IsChallengeCompleted))
               .ForMember(opt => opt.CustomerId, opt => opt.MapFrom(x => x.CustomerId))
               .ForMember(opt => opt.IdleTimeout, opt => opt.MapFrom(x => x.IdleTimeout))
               .ForMember(opt => opt.SessionTimeout, opt => opt.MapFrom(x => x.SessionTimeout));

            // Answer is always set to an empty string, whatever the source holds. The resulting
            // view model carries the question and header but never a stored answer value.
            CreateMap<ChallengeQuestion, AnswerViewModel>()
                    .ForMember(opt => opt.Question, opt => opt.MapFrom(x => x.Question))
                    .ForMember(opt => opt.Answer, opt => opt.MapFrom(x => string.Empty))
                    .ForMember(opt => opt.Header, opt => opt.MapFrom(x => x.Header));


            // Same shape as the AnswerViewModel map above. Answer is forced to an empty string
            // here too, so keep the two in step if either changes.
            CreateMap<ChallengeQuestion, UdbAnswerViewModel>()
                    .ForMember(opt => opt.Question, opt => opt.MapFrom(x => x.Question))
                    .ForMember(opt => opt.Answer, opt => opt.MapFrom(x => string.Empty))
                    .ForMember(opt => opt.Header, opt => opt.MapFrom(x => x.Header));

            // Members copy by matching name, except Password, which is filled from the request's
            // OldPassword.
            CreateMap<UdbAddUserCredentialsRequest, AddUserCredentialsRequest>()
                .ForMember(opt => opt.Password, opt => opt.MapFrom(x => x.OldPassword));

            // Every listed member has the same name on both sides, so these entries behave as
            // convention would. A new member added to both types with one name needs no change
            // here.
            CreateMap<RateWatchSettings, RateWatchSettingsViewModel>()
                   .ForMember(opt => opt.Name, opt => opt.MapFrom(x => x.Name))
                   .ForMember(opt => opt.BoostRate, opt => opt.MapFrom(x => x.BoostRate))
                   .ForMember(opt => opt.NationalRate, opt => opt.MapFrom(x => x.NationalRate))
                   .ForMember(opt => opt.ApyTo, opt => opt.MapFrom(x => x.ApyTo))
                   .ForMember(opt => opt.ProdDescr, opt => opt.MapFrom(x => x.ProdDescr))
                   .ForMember(opt => opt.ProdMinbalToearn, opt => opt.MapFrom(x => x.ProdMinbalToearn))
                   .ForMember(opt => opt.ProdType, opt => opt.MapFrom(x => x.ProdType))
                   .ForMember(opt => opt.ProdTypeDescr, opt => opt.MapFrom(x => x.ProdTypeDescr));

            // All six members keep their names, so this mapping is plain copying spelled out.
            // Dates and links pass through unchanged.
            CreateMap<SitecoreContact, SitecoreContactViewModel>()
                   .ForMember(opt => opt.Source, opt => opt.MapFrom(x => x.Source))
                   .ForMember(opt => opt.ArticleTitle, opt => opt.MapFrom(x => x.ArticleTitle))
                   .ForMember(opt => opt.EmbargoDate, opt => opt.MapFrom(x => x.EmbargoDate))
                   .ForMember(opt => opt.ExpirationDate, opt => opt.MapFrom(x => x.ExpirationDate))
                   .ForMember(opt => opt.ArticleId, opt => opt.MapFrom(x => x.ArticleId))
                   .ForMember(opt => opt.ArticleLink, opt => opt.MapFrom(x => x.ArticleLink));

            // PictureUrl is the one rename and takes the source's Picture. Bio, Title and
            // Experience copy by name.
            CreateMap<SitecoreContactWcpl, SitecoreContactWcplViewModel>()
                   .ForMember(opt => opt.Bio, opt => opt.MapFrom(x => x.Bio))
                   .ForMember(opt => opt.Title, opt => opt.MapFrom(x => x.Title))
                   .ForMember(opt => opt.Experience, opt => opt.MapFrom(x => x.Experience))
                   .ForMember(opt => opt.PictureUrl, opt => opt.MapFrom(x => x.Picture));                  


            // Unlike the first view model map for this source, this one keeps the name Picture on
            // the destination. Both maps read the same source member.
            CreateMap<SitecoreContactWcpl, SitecoreContactWcplViewModelv2>()
            .ForMember(opt => opt.Bio, opt => opt.MapFrom(x => x.Bio))
            .ForMember(opt => opt.Title, opt => opt.MapFrom(x => x.Title))
            .ForMember(opt => opt.Experience, opt => opt.MapFrom(x => x.Experience))
            .ForMember(opt => opt.Picture, opt => opt.MapFrom(x => x.Picture));

            //For ob Pricing
            CreateMap<SitecoreObPricing2, ObPricingViewModel2>()
                   .ForMember(opt => opt.ProdDescr, opt => opt.MapFrom(x => x.ProdDescr))
                   .ForMember(opt => opt.ProdTypeDescr, opt => opt.MapFrom(x => x.ProdTypeDescr))
                   .ForMember(opt => opt.FeeLow, opt => opt.MapFrom(x => x.FeeLow))
                   .ForMember(opt => opt.FeeHigh, opt => opt.MapFrom(x => x.FeeHigh))
                   .ForMember(opt => opt.MinbalToEarn, opt => opt.MapFrom(x => x.MinbalToEarn))
                   .ForMember(opt => opt.ProdType, opt => opt.MapFrom(x => x.ProdType))
                   .ForMember(opt => opt.BoostRate, opt => opt.MapFrom(x => x.BoostRate))
                   .ForMember(opt => opt.NationalRate, opt => opt.MapFrom(x => x.NationalRate))
                   .ForMember(opt => opt.AcctSubtype, opt => opt.MapFrom(x => x.AcctSubtype))
                   .ForMember(opt => opt.ApyTo, opt => opt.MapFrom(x => x.ApyTo))
                   .ForMember(opt => opt.IntrOptionCycle, opt => opt.MapFrom(x => x.IntrOptionCycle))
                   .ForMember(opt => opt.IntrOptionCreaMinTbeh, opt => opt.MapFrom(x => x.IntrOptionCreaMinTbeh))
                   .ForMember(opt => opt.Daysmtg, opt => opt.MapFrom(x => x.Daysmtg))
                   .ForMember(opt => opt.CtaText, opt => opt.MapFrom(x => x.CtaText))
                   .ForMember(opt => opt.Daystxt, opt => opt.MapFrom(x => x.Daystxt))
                   .ForMember(opt => opt.ApyToCurveNonBoosted, opt => opt.MapFrom(x => x.ApyToCurveNonBoosted))
                   .ForMember(opt => opt.ApyNon, opt => opt.MapFrom(x => x.ApyNon))
                   .ForMember(opt => opt.BoostApy, opt => opt.MapFrom(x => x.BoostApy))
                   .ForMember(opt => opt.BoostMargin, opt => opt.MapFrom(x => x.BoostMargin))
                   .ForMember(opt => opt.NationalMargin, opt => opt.MapFrom(x => x.NationalMargin))
                   .ForMember(opt => opt.BoostApyBalanceTier, opt => opt.MapFrom(x => x.BoostApyBalanceTier))
                   .ForMember(opt => opt.BoostApyBalanceTierMargin, opt => opt.MapFrom(x => x.BoostApyBalanceTierMargin))
                   .ForMember(opt => opt.BoostApyBalanceTierLow, opt => opt.MapFrom(x => x.BoostApyBalanceTierLow))
                   .ForMember(opt => opt.BoostApyBalanceTierHigh, opt => opt.MapFrom(x => x.BoostApyBalanceTierHigh))
                   .ForMember(opt => opt.BoostExpiration, opt => opt.MapFrom(x => x.BoostExpiration))
                   .ForMember(opt => opt.ApyToComparison, opt => opt.MapFrom(x => x.ApyToComparison))
                   .ForMember(opt => opt.SpecialImportantMessage, opt => opt.MapFrom(x => x.SpecialImportantMessage))
                   .ForMember(opt => opt.LegaCopy, opt => opt.MapFrom(x => x.LegaCopy))
                   .ForMember(opt => opt.TierLogic, opt => opt.MapFrom(x => x.TierLogic))
                   .ForMember(opt => opt.ObTierLogic, opt => opt.MapFrom(x => x.ObTierLogic))
                   .ForMember(opt => opt.ObInterestOptions, opt => opt.MapFrom(x => x.ObInterestOptions))
                   .ForMember(opt => opt.BaseMargin, opt => opt.MapFrom(x => x.BaseMargin))
                   .ForMember(opt => opt.BaseApy, opt => opt.MapFrom(x => x.BaseApy))
                   .ForMember(opt => opt.CustomProSavCDBonus, opt => opt.MapFrom(x => x.CustomProSavCDBonus))
                   .ForMember(opt => opt.MinbalToEarnLowTier, opt => opt.MapFrom(x => x.MinbalToEarnLowTier))
                   .ForMember(opt => opt.BaseApyBulletPoint1, opt => opt.MapFrom(x => x.BaseApyBulletPoint1))
                   .ForMember(opt => opt.BaseApyBulletPoint2, opt => opt.MapFrom(x => x.BaseApyBulletPoint2))
                   .ForMember(opt => opt.BaseApyBulletPoint3, opt => opt.MapFrom(x => x.BaseApyBulletPoint3))
                   .ForMember(opt => opt.BaseApyBulletPoint4, opt => opt.MapFrom(x => x.BaseApyBulletPoint4))
                   .ForMember(opt => opt.BaseApyBulletPoint5, opt => opt.MapFrom(x => x.BaseApyBulletPoint5))
                   .ForMember(opt => opt.BaseApyHeader, opt => opt.MapFrom(x => x.BaseApyHeader))
                   .ForMember(opt => opt.BoostApyHeader, opt => opt.MapFrom(x => x.BoostApyHeader))
                   .ForMember(opt => opt.BoostApyBulletPoint1, opt => opt.MapFrom(x => x.BoostApyBulletPoint1))
                   .ForMember(opt => opt.BoostApyBulletPoint2, opt => opt.MapFrom(x => x.BoostApyBulletPoint2))
                   .ForMember(opt => opt.BoostApyBulletPoint3, opt => opt.MapFrom(x => x.BoostApyBulletPoint3))
                   .ForMember(opt => opt.NoteText, opt => opt.MapFrom(x => x.NoteText))
                   .ForMember(opt => opt.MembershipPerkPoint1, opt => opt.MapFrom(x => x.MembershipPerkPoint1))
                   .ForMember(opt => opt.MembershipPerkPoint2, opt => opt.MapFrom(x => x.MembershipPerkPoint2));


            //iS Components

            CreateMap<SitecoreContents, BaseFieldsOutput>()
                    .ForMember(opt => opt.Id, opt => opt.MapFrom(x => x.ItemId))
                    .ForMember(opt => opt.InternalName, opt => opt.MapFrom(x => x.InternalName))
                    .ForMember(opt => opt.Identifier, opt => opt.MapFrom(x => x.Identifier))
                    .ForMember(opt => opt.Cta, opt => opt.MapFrom(x => new CtaFieldsOutput { Text = x.CtaText, Icon = x.CtaFontAwesomeIcon }))
                    .Ignore(x => x.Version)
                    .Ignore(x => x.EventName)
                    .Ignore(x => x.Analytics);

            // Size copies directly. Image is built as a new ImageFieldsOutput whose Path comes
            // from Image and whose AlternativeText comes from ImageAltText. Base members such as
            // Id and Cta are not configured in this map, so they copy only where names match.
            CreateMap<SitecoreContents, BillboardTileFieldsOutput>()
                    .ForMember(opt => opt.Size, opt => opt.MapFrom(x => x.Size))
                    .ForMember(opt => opt.Image, opt => opt.MapFrom(x => new ImageFieldsOutput { Path = x.Image, AlternativeText = x.ImageAltText }));

            // This map is identical to the billboard tile map: Size, plus an ImageFieldsOutput
            // built from Image and ImageAltText.
            CreateMap<SitecoreContents, DecisionOffersFieldsOutput>()
                    .ForMember(opt => opt.Size, opt => opt.MapFrom(x => x.Size))
                    .ForMember(opt => opt.Image, opt => opt.MapFrom(x => new ImageFieldsOutput { Path = x.Image, AlternativeText = x.ImageAltText }));

            // Gradient is assembled from two flat members: GradientRotation becomes Rotation, and
            // the source's Gradient becomes Colors.
            CreateMap<SitecoreContents, CarouselTileFieldsOutput>()
                    .ForMember(opt => opt.Size, opt => opt.MapFrom(x => x.Size))
                    .ForMember(opt => opt.Gradient, opt => opt.MapFrom(x => new GradientFieldsOutput { Rotation = x.GradientRotation, Colors = x.Gradient }));

            // Title and Paragraph come from the nested Contents, while the three images are read
            // from ComponentInput's own members. HeroImage is built as an ImageFieldsOutput, but
            // BackgroundImage and Logo are built as LinkFieldsOutput, each taking Image as Path
            // and AltText as AlternativeText.
            CreateMap<ComponentInput, FullScreenInterstitialOutput>()
                    .ForMember(opt => opt.Title, opt => opt.MapFrom(x => x.Contents.Title))
                    .ForMember(opt => opt.Paragraph, opt => opt.MapFrom(x => x.Contents.Paragraph))
                    .ForMember(opt => opt.HeroImage, opt => opt.MapFrom(x => new ImageFieldsOutput { Path = x.HeroImage.Image, AlternativeText = x.HeroImage.AltText }))
                    .ForMember(opt => opt.BackgroundImage, opt => opt.MapFrom(x => new LinkFieldsOutput { Path = x.BackgroundImage.Image, AlternativeText = x.BackgroundImage.AltText }))
                    .ForMember(opt => opt.Logo, opt => opt.MapFrom(x => new LinkFieldsOutput { Path = x.Logo.Image, AlternativeText = x.Logo.AltText }));

            // This mirrors the SitecoreContents to BaseFieldsOutput map, with every value read
            // through Contents. Id comes from Contents.ItemId, and Cta is a new CtaFieldsOutput
            // built from CtaText and CtaFontAwesomeIcon. Version, EventName and Analytics are
            // passed to the same Ignore calls as in the flat map.
            CreateMap<ComponentInput, BaseFieldsOutput>()
                    .ForMember(opt => opt.Id, opt => opt.MapFrom(x => x.Contents.ItemId))
                    .ForMember(opt => opt.InternalName, opt => opt.MapFrom(x => x.Contents.InternalName))
                    .ForMember(opt => opt.Identifier, opt => opt.MapFrom(x => x.Contents.Identifier))
                    .ForMember(opt => opt.Cta, opt => opt.MapFrom(x => new CtaFieldsOutput { Text = x.Contents.CtaText, Icon = x.Contents.CtaFontAwesomeIcon }))
                    .Ignore(x => x.Version)
                    .Ignore(x => x.EventName)
                    .Ignore(x => x.Analytics);

            // This is the ComponentInput counterpart of the flat billboard tile map. Size and the
            // image's Path and AlternativeText are read from Contents.
            CreateMap<ComponentInput, BillboardTileFieldsOutput>()
                    .ForMember(opt => opt.Size, opt => opt.MapFrom(x => x.Contents.Size))
                    .ForMember(opt => opt.Image, opt => opt.MapFrom(x => new ImageFieldsOutput { Path = x.Contents.Image, AlternativeText = x.Contents.ImageAltText }));

            // This is the ComponentInput counterpart of the flat decision-offers map, with the
            // same image built from Contents.Image and Contents.ImageAltText.
            CreateMap<ComponentInput, DecisionOffersFieldsOutput>()
                    .ForMember(opt => opt.Size, opt => opt.MapFrom(x => x.Contents.Size))
                    .ForMember(opt => opt.Image, opt => opt.MapFrom(x => new ImageFieldsOutput { Path = x.Contents.Image, AlternativeText = x.Contents.ImageAltText }));

            // This is the ComponentInput counterpart of the flat carousel tile map. Rotation comes
            // from Contents.GradientRotation and Colors from Contents.Gradient.
            CreateMap<ComponentInput, CarouselTileFieldsOutput>()
                    .ForMember(opt => opt.Size, opt => opt.MapFrom(x => x.Contents.Size))
                    .ForMember(opt => opt.Gradient, opt => opt.MapFrom(x => new GradientFieldsOutput { Rotation = x.Contents.GradientRotation, Colors = x.Contents.Gradient }));

            // Only Categories is configured, taken from Contents.Categories. Other members copy by
            // matching name from ComponentInput itself.
            CreateMap<ComponentInput, BlogFieldsOutput>()
                    .ForMember(opt => opt.Categories, opt => opt.MapFrom(x => x.Contents.Categories));

            // Copy is filled from Contents.Footnotes, and that is the only configured member.
            CreateMap<ComponentInput, ClauseOutput>()
                    .ForMember(opt => opt.Copy, opt => opt.MapFrom(x => x.Contents.Footnotes));

            // Origin and Analytics come from Contents. The BaseFieldsOutput maps pass Analytics to
            // Ignore instead, so a change to analytics handling touches these maps differently.
            CreateMap<ComponentInput, BaseComponentOutput>()
                    .ForMember(opt => opt.Origin, opt => opt.MapFrom(x => x.Contents.Origin))
                    .ForMember(opt => opt.Analytics, opt => opt.MapFrom(x => x.Contents.Analytics));

            // Origin is listed even though it matches by name. Every member copies from
            // CampaignStatInput by convention.
            CreateMap<CampaignStatInput, CampaignStatOutput>()
                    .ForMember(opt => opt.Origin, opt => opt.MapFrom(x => x.Origin));

            // This promo-id variant configures the same single member as the map above. Any extra
            // members on CampaignStatPromoIdOutput copy only where a matching input name exists.
            CreateMap<CampaignStatInput, CampaignStatPromoIdOutput>()
                    .ForMember(opt => opt.Origin, opt => opt.MapFrom(x => x.Origin));

            // User and CampaignStats are lifted out of the nested Contents rather than read from
            // the input's own members of those names.
            CreateMap<FeedbackEventInput, FeedbackEventOutput>()
                    .ForMember(opt => opt.User, opt => opt.MapFrom(x => x.Contents.User))
                    .ForMember(opt => opt.CampaignStats, opt => opt.MapFrom(x => x.Contents.CampaignStats));

            // Like the plain feedback map, User and CampaignStats come from Contents. This map
            // also fills Catalog from Contents.CatalogInfo.
            CreateMap<FeedbackEventInput, FeedbackPromoIdEventOutput>()
                    .ForMember(opt => opt.User, opt => opt.MapFrom(x => x.Contents.User))
                    .ForMember(opt => opt.CampaignStats, opt => opt.MapFrom(x => x.Contents.CampaignStats))
                    .ForMember(opt => opt.Catalog, opt => opt.MapFrom(x => x.Contents.CatalogInfo));
        }
    }
}
