using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.DependencyInjection;
using UdbBankInstitution = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution;

namespace Jalvitor.Udb.Mobile.ViewModels.FastLink
{
    /// <summary>
    /// The linking screen's missing half: the members the linking added (their guids), the
    /// reporting of its events and errors (the app's analytics and error service), the bank the
    /// menu selected and the aggregation's provider account and origin page (none is kept until a
    /// screen keeps them), the texts it shows and the accounts screen it falls back to, which no
    /// page holds (its navigation records that no page is mapped).
    /// </summary>
    public sealed partial class FastLinkPageViewModel
    {
        private readonly List<Guid> _memberGuids = new List<Guid>();
        private readonly ServiceComposite _composite = new ServiceComposite();
        private ServiceComposite _serviceComposite => _composite;

        /// <summary>Reports the linking's events to the app's analytics and its errors to the error service.</summary>
        private sealed class ServiceComposite
        {
            public void TrackException(Exception exception) => ViewModelLocator.Resolve<IErrorService>().TrackError(exception, false, nameof(FastLinkPageViewModel));
            public void TrackEvent(string name, object data = null, IDictionary<string, string> properties = null) => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name, properties);
        }

        private static class AMenuNavigation
        {
            /// <summary>The menu item the linking was started from, with the bank it selected.</summary>
            public static FlyoutItem SelectedFlyoutItem { get; set; } = new FlyoutItem();

            public sealed class FlyoutItem
            {
                public UdbBankInstitution BankInstitution { get; set; }
                public UdbBankInstitution GetBankInstitution() => BankInstitution;
            }
        }

        private static class AggregateAccountExtensions
        {
            public static string ProviderAccountId { get; set; }
            public static OriginPageInfo OriginPage { get; set; }

            public static string GetProviderAccountId() => ProviderAccountId;
            public static OriginPageInfo GetOriginPageInfo() => OriginPage;
        }

        /// <summary>The page the linking was started from: its route.</summary>
        private sealed class OriginPageInfo
        {
            public string RootPageView { get; set; }
        }

        private static class TextReferenceNames
        {
            public const string CongratsText = nameof(CongratsText);
            public const string AggregationLoaded = nameof(AggregationLoaded);
        }

        private sealed class MyAccountsViewModel : BaseViewModel { }
    }
}
