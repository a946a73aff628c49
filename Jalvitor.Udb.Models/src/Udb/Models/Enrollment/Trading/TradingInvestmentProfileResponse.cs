using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>The outcome of reading a trading profile: its code, the profile, and whether it records any experience.</summary>
    public sealed class TradingInvestmentProfileResponse
    {
        public int Result { get; set; }
        public TradingInvestmentProfile InvestmentProfile { get; set; }
        public bool? InvestmentExperienceExists { get; set; }
    }

    /// <summary>The codes of <see cref="TradingInvestmentProfileResponse.Result"/> and the title and message each failure shows
    /// (from the pages' text store).</summary>
    public static class TradingInvestmentProfileResult
    {
        public const int Success = 0;
        public const int NotFound = 1;
        public const int Failed = 2;

        public static bool IsSuccess(int result) => result == Success;

        public static Dictionary<int, string> Titles => new Dictionary<int, string>
        {
            [NotFound] = Jalvitor.Udb.Mobile.ViewModels.PagesResources.TradingProfile_NotFound_Title,
            [Failed] = Jalvitor.Udb.Mobile.ViewModels.PagesResources.TradingProfile_Failed_Title,
        };

        public static Dictionary<int, string> Messages => new Dictionary<int, string>
        {
            [NotFound] = Jalvitor.Udb.Mobile.ViewModels.PagesResources.TradingProfile_NotFound_Message,
            [Failed] = Jalvitor.Udb.Mobile.ViewModels.PagesResources.TradingProfile_Failed_Message,
        };
    }

    /// <summary>A trading profile's answer that could not be read.</summary>
    public sealed class TradingInvestmentResultParserException : Exception
    {
        public TradingInvestmentResultParserException(Exception inner) : base(inner.Message, inner)
        {
        }
    }
}
