using System.Collections.Generic;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>The borrowing account tile's conditions: whether it was opened from an account's details page (its flag as text).</summary>
    public static class AccountConditions
    {
        public static bool IsAccountDetailPage(string isAccountDetailPage, NetworthInterval networthInterval)
            => bool.TryParse(isAccountDetailPage, out bool isFromDetailPage) && isFromDetailPage;
    }

    /// <summary>A plan account's balance shown or hidden, kept per account and product type.</summary>
    public sealed class AggregatedAccountBalanceVisibility
    {
        public string AccountId { get; set; }
        public string ProductType { get; set; }
        public bool IsVisible { get; set; }
    }

    /// <summary>What a return from the bank linking (FastLink) carries: the tile that started it.</summary>
    public sealed class FastLinkReturnData
    {
        public UberTileType UberTileType { get; set; }
    }

    /// <summary>The borrowing list's update: its outcome and the borrowing data to keep.</summary>
    public sealed class BorrowingListResponse
    {
        public RequestResponse ResponseStatus { get; set; }
        public BorrowingResponseDataModel Response { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Enums
{
    /// <summary>The plan's uber tiles a bank linking returns to.</summary>
    public enum UberTileType
    {
        BorrowingAccountUber
    }

    /// <summary>The parameters a page's query carries: the key of a kept return.</summary>
    public enum NavigationParameterType
    {
        Key
    }

    /// <summary>A request's outcome.</summary>
    public enum RequestResponse
    {
        Success,
        Failure
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>A navigation's parameter, typed by the page it goes to.</summary>
    public sealed class NavigationData<TKey, TParameter>
    {
        public TParameter Parameter { get; set; }
    }

    /// <summary>A navigation's parameter, typed by the page it goes to.</summary>
    public sealed class NavigationData<TKey, TData, TParameter>
    {
        public TParameter Parameter { get; set; }
    }

    /// <summary>How long a toast stays.</summary>
    public enum ToastLength
    {
        Short,
        Long
    }
}

namespace Jalvitor.Identity.Client.Enums
{
    /// <summary>The modes a bank linking popup opens in.</summary>
    public enum OperationModes
    {
        LoadingIndicatorMode
    }
}
