using Jalvitor.Udb.Mobile.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest;

/// <summary>The keys the invest and direct deposit screens hand each other their values under.</summary>
public static class IntegrationNavigationConstant
{
    public const string Method = nameof(Method);
    public const string Data = nameof(Data);
    public const string EntryPoint = nameof(EntryPoint);
    public const string Buttons = nameof(Buttons);
    public const string Email = nameof(Email);
}

/// <summary>The messages a direct deposit or transfer screen sends the page underneath it.</summary>
public static class BroadcastMessageConstants
{
    public const string BackToDirectDeposit = nameof(BackToDirectDeposit);
    public const string MobileLoadInvestPage = nameof(MobileLoadInvestPage);
    public const string MyMoneyMapLoadPage = nameof(MyMoneyMapLoadPage);
    public const string RefreshHomeAfterTransferComplete = nameof(RefreshHomeAfterTransferComplete);
}

/// <summary>The direct deposit page's keys and the values of its entries and button layouts.</summary>
public sealed partial class DirectDepositViewModel
{
    public const string Buttons = nameof(Buttons);
    public const string DirectDepositEntry = nameof(DirectDepositEntry);
    public const string NewDirectDeposit = nameof(NewDirectDeposit);
    public const string StartProcessAcrossTwoPagesOr3LergerButtonsInDirectDepositPage = nameof(StartProcessAcrossTwoPagesOr3LergerButtonsInDirectDepositPage);
    public const string SecondaryDirectDeposits = nameof(SecondaryDirectDeposits);
}

/// <summary>The start deposit page's keys, its work and its deposit types.</summary>
public sealed partial class StartDepositPageViewModel
{
    public const string AddDeposit = nameof(AddDeposit);
    public const string DirectDepositType = nameof(DirectDepositType);
    public const string Buttons = nameof(Buttons);
    public const string SameAccount = nameof(SameAccount);
}

/// <summary>The investment dashboard's flows.</summary>
public sealed partial class InvestmentsInvestmentDashboardViewModel
{
    public const string InitiateTransferOrUpdateDirectDepositFlow = nameof(InitiateTransferOrUpdateDirectDepositFlow);
}

/// <summary>The keys the direct deposit terms hand the thank-you page its values under.</summary>
public sealed partial class ThankYouForApplyingDirectDepositViewModel
{
    public const string MessageInfo17 = nameof(MessageInfo17);
    public const string MessageInfo15 = nameof(MessageInfo15);
    public const string SwitchDetails = nameof(SwitchDetails);
    public const string IsFromUnknown = nameof(IsFromUnknown);
    public const string EnrollmentID = nameof(EnrollmentID);
}

public static class DirectDepositEntryExtensions
{
    /// <summary>Whether the direct deposit page's entry is a new direct deposit.</summary>
    public static bool IsNewDirectDeposit(this string directDepositEntry) => directDepositEntry == DirectDepositViewModel.NewDirectDeposit;

    /// <summary>Whether the deposit type is a deposit into the same account.</summary>
    public static bool IsSameAccount(this string directDepositType) => directDepositType == StartDepositPageViewModel.SameAccount;
}

/// <summary>The images the invest transfer confirmation shows, for the light and dark themes.</summary>
public static class Images
{
    public static class Icons
    {
        public const string EmailIcon = "email_icon.png";
        public const string EmailIconDr = "email_icon_dark.png";
    }

    public static class AccountIcons
    {
        public const string BlackInvestTradeAccountPlan = "black_invest_trade_account_plan.png";
        public const string WhiteInvestTradeAccountPlan = "white_invest_trade_account_plan.png";
    }
}

public static class InvestAccountDescriptionExtensions
{
    /// <summary>Whether the account the description names is a standard account (not the trading account).</summary>
    public static bool IsStandardAccount(this string description) => description is not AppStrings.TradingAccount;
}
