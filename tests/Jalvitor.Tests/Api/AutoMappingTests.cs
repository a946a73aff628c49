/*
 * Checks the AutoMapping profile by mapping hand-built source objects and comparing the chosen
 * destination members, usually packed into one tuple per assertion. One mapper, built from that
 * profile, is shared by every test. The tests cover a signed-in user becoming the UDB and
 * authentication types, members that change name between types, component inputs that read only
 * their first content item, and a feedback event.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Infrastructure.Maps;
using Jalvitor.Identity.Client.Models;
using Xunit;
using AuthenticationInfo = Jalvitor.Financial.Portal.Api.Core.Domain.Entities.AuthenticationInfo;
using AuthenticationResult = Jalvitor.Financial.Portal.Api.Core.Domain.AuthenticationResult;
using UdbAuthenticationInfo = Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels.UdbAuthenticationInfo;
using UdbAnswerViewModel = Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels.UdbAnswerViewModel;

namespace Jalvitor.Tests.Api
{
    public class AutoMappingTests
    {
        /// <summary>
        /// Built once when the class loads; creating a MapperConfiguration compiles the profile, so
        /// sharing it avoids repeating that work in each test.
        /// </summary>
        private static readonly IMapper Mapper = new MapperConfiguration(cfg => cfg.AddProfile<AutoMapping>()).CreateMapper();

        [Fact]
        public void AnIdentityUserSignsInAsAPortalUserAndItsAuthenticationInfoReachesTheUdbArea()
        {
            // Only some of these values come back out: for example DisplayName and Username are
            // both expected to take UserName, and IsEmailAddressVerified surfaces as
            // IsEmailAddressValid.
            var user = new User { UserName = "jdoe", IsEmailAddressVerified = true, IsFirstLogin = true, IsChallengeCompleted = true, CustomerId = "C1", IdleTimeout = 5, SessionTimeout = 30, Status = 2, LockedOutReason = "none" };

            var udbUser = Mapper.Map<UdbUser>(user);
            // Comparing tuples checks six members in one assertion, and a failure prints both
            // whole tuples.
            Assert.Equal(("jdoe", "jdoe", true, true, 5, 30), (udbUser.DisplayName, udbUser.Username, udbUser.IsEmailAddressValid, udbUser.IsChallengeCompleted, udbUser.IdleTimeout, udbUser.SessionTimeout));

            var result = Mapper.Map<AuthenticationResult>(user);
            Assert.Equal(("jdoe", "jdoe", true, "C1"), (result.DisplayName, result.Username, result.IsEmailAddressValid, result.CustomerId));

            var info = Mapper.Map<AuthenticationInfo>(user);
            Assert.Equal(("jdoe", 2, "none", true), (info.Username, info.UserStatus, info.LockedOutReason, info.IsEmailAddressVerified));
            // Email and BrandId are set only after the first map, so they can reach the UDB type
            // only through the AuthenticationInfo-to-UdbAuthenticationInfo map checked next.
            info.Email = "j@x.test";
            info.BrandId = 3;
            // The two type arguments pick the map from the AuthenticationInfo type explicitly
            // rather than relying on the runtime type.
            var udbInfo = Mapper.Map<AuthenticationInfo, UdbAuthenticationInfo>(info);
            Assert.Equal(("j@x.test", 3), (udbInfo.Email, udbInfo.BrandId));

            var identity = Mapper.Map<Jalvitor.Udb.Login.Core.Models.UserIdentity>(user);
            // The identity's Id is expected to carry the user name, not a numeric id.
            Assert.Equal("jdoe", identity.Id);
        }

        [Fact]
        public void RequestsAndSettingsTakeTheRenamedValues()
        {
            var credentials = Mapper.Map<AddUserCredentialsRequest>(new UdbAddUserCredentialsRequest { UserId = 7, Username = "jdoe", Password = "new", OldPassword = "old" });
            // The request's Password is expected to take OldPassword ("old"), not the new
            // password.
            Assert.Equal("old", credentials.Password);

            var setting = Mapper.Map<SettingsViewModel>(new AppSetting { AppSettingId = 4, Name = "Timeout", Value = "30" });
            // AppSettingId becomes Id, and Name fills both Key and Name, giving (4, "Timeout",
            // "Timeout", "30").
            Assert.Equal((4, "Timeout", "Timeout", "30"), (setting.Id, setting.Key, setting.Name, setting.Value));

            // The answer never travels back to the screen, whatever the question holds.
            var question = new ChallengeQuestion { Question = "First pet?", Header = "Security" };
            var answer = Mapper.Map<AnswerViewModel>(question);
            var udbAnswer = Mapper.Map<UdbAnswerViewModel>(question);
            // An empty string, not null, is expected for the answer on both view models.
            Assert.Equal(("First pet?", "Security", ""), (answer.Question, answer.Header, answer.Answer));
            Assert.Equal(("First pet?", "Security", ""), (udbAnswer.QuestionText, udbAnswer.Header, udbAnswer.Answer));
        }

        [Fact]
        public void ComponentsReadTheirFirstContentItem()
        {
            // The input holds two content items; every expected value below comes from the first
            // (Medium, "hero.png"), so nothing from the second ("other.png") should appear.
            var input = new ComponentInput
            {
                SitecoreContents = new[]
                {
                    new SitecoreContents { Type = ComponentSize.Medium, Image = "hero.png", ImageAltText = "Hero", ItemId = "i1", ButtonText = "Open", CtaFontAwesomeIcon = "fa-open", ColorGradient = new ColorGradient { Angle = "90", Colors = new[] { "#fff", "#000" } } },
                    new SitecoreContents { Type = ComponentSize.Small, Image = "other.png" },
                },
                HeroImage = new ComponentImageInput { Image = "big.png", AltText = "Big" },
            };

            var billboard = Mapper.Map<BillboardTileFieldsOutput>(input);
            // The same Medium size maps to BillboardSize.MiddleBackgroundImage here but to
            // CarouselSize.Medium for the carousel.
            Assert.Equal((BillboardSize.MiddleBackgroundImage, "hero.png", "Hero"), (billboard.Size, billboard.Image.Path, billboard.Image.AlternativeText));

            var carousel = Mapper.Map<CarouselTileFieldsOutput>(input);
            // The gradient's Angle "90" becomes Rotation, and its colours keep their order.
            Assert.Equal((CarouselSize.Medium, "90"), (carousel.Size, carousel.Gradient.Rotation));
            Assert.Equal(new[] { "#fff", "#000" }, carousel.Gradient.Colors);

            var fields = Mapper.Map<BaseFieldsOutput>(input);
            // ItemId becomes Id, while ButtonText and the icon name are gathered into the nested
            // Cta object.
            Assert.Equal(("i1", "Open", "fa-open"), (fields.Id, fields.Cta.Text, fields.Cta.Icon));

            var interstitial = Mapper.Map<FullScreenInterstitialOutput>(input);
            // The hero image comes from the input's own HeroImage, not from any content item.
            Assert.Equal(("big.png", "Big"), (interstitial.HeroImage.Path, interstitial.HeroImage.AlternativeText));
        }

        [Fact]
        public void AFeedbackEventCarriesTheHashedUserItsStatsAndThePromotion()
        {
            // Stat is left at its default value; only Origin is checked on the way out.
            var input = new FeedbackEventInput
            {
                HashedUser = new string('a', 64),
                PromoId = "P9",
                Stats = new[] { new CampaignStatInput { ExperienceId = "e1", Stat = default, Origin = "app" } },
            };

            var output = Mapper.Map<FeedbackPromoIdEventOutput>(input);

            // Only the existence of User and Catalog is checked, so the map must create both
            // objects from HashedUser and PromoId; their contents are not compared.
            Assert.NotNull(output.User);
            Assert.NotNull(output.Catalog);
            Assert.Equal("app", Assert.Single(output.CampaignStats).Origin);
        }
    }
}
