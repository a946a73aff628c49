using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Edit
{
    /// <summary>The edit debit card screen's other frame: its data, titles, card labels and the product types it reads.</summary>
    public sealed partial class EditDebitCardViewModel
    {
        EnrollmentDataGlobalModel _data;
        Tuple<string, string> _titleAndSubtitle;
        string _teenCard, _jointCard, _atmCard;

        public EnrollmentDataGlobalModel Data { get => _data; set => Set(ref _data, value); }
        public Tuple<string, string> TitleAndSubtitle { get => _titleAndSubtitle; set => Set(ref _titleAndSubtitle, value); }
        public string TeenCard { get => _teenCard; set => Set(ref _teenCard, value); }
        public string JointCard { get => _jointCard; set => Set(ref _jointCard, value); }
        public string AtmCard { get => _atmCard; set => Set(ref _atmCard, value); }

        /// <summary>Whether the screen was opened to request a debit card alone (its parameter names the account debit card).</summary>
        bool IsOnlyDebitCardRequest => Parameter == ProductType.AccountDebitCard.ToString();

        bool IsOfacAddedDebitCard => Data?.IsOfacAddedDebitCard ?? false;

        /// <summary>The application last loaded.</summary>
        EnrollApplication LatestApplicationInformation => _applicationProperties.SelectedProductApplication.Application ?? new EnrollApplication();

        /// <summary>Saving is possible once a product is listed.</summary>
        bool CheckSaveButton() => ConsumerDepositProductList?.Any() == true;

        /// <summary>The connection's kind, as the device's preferences keep it (modern sign-in or not).</summary>
        AppHostInfo appHost => new AppHostInfo(_preferencesService.Get("IsModernAuth", false));

        sealed class AppHostInfo
        {
            public AppHostInfo(bool isModernAuth) => Connection = new ConnectionInfo { Info = new ConnectionDetails { IsModernAuth = isModernAuth } };
            public ConnectionInfo Connection { get; }
        }

        sealed class ConnectionInfo
        {
            public ConnectionDetails Info { get; set; }
        }

        sealed class ConnectionDetails
        {
            public bool IsModernAuth { get; set; }
        }

        enum DebitCardProduct
        {
            AccountDebitCard
        }

        /// <summary>The product types a debit card order is for.</summary>
        static class ProductType
        {
            public const DebitCardProduct AccountDebitCard = DebitCardProduct.AccountDebitCard;

            public static class Business
            {
                public const string Savings = "BusinessSavings";
                public const string Checking = "BusinessChecking";
                public const string Investment = "BusinessInvestment";
                public const string GetZero = "BusinessGetZero";
            }

            public static class Consumer
            {
                public const string TeenChecking = nameof(TeenChecking);
                public const string CheckingSaver = nameof(CheckingSaver);
                public const string Checking = nameof(Checking);
                public const string EasyAccess = nameof(EasyAccess);
                public const string CdSaver = nameof(CdSaver);
                public const string GetZero = nameof(GetZero);
                public const string MoneyMarket = nameof(MoneyMarket);
                public const string Savings = nameof(Savings);
                public const string Mortgage = nameof(Mortgage);
            }
        }

        /// <summary>Runs a page's appearing once at a time: a second appearing while one runs is skipped.</summary>
        static class PageLifecycleHelper
        {
            static readonly HashSet<object> Appearing = new HashSet<object>();

            public static bool ShouldProceedWithAppearingLogic(object viewModel)
            {
                lock (Appearing) return Appearing.Add(viewModel);
            }

            public static void OnPageAppearedCompleted(object viewModel)
            {
                lock (Appearing) Appearing.Remove(viewModel);
            }
        }
    }
}
