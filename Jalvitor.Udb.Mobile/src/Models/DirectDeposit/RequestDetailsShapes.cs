using System.Collections.Generic;

// The shapes the request details screen (RequestDetailsViewModel) is written against and that no
// file gives: the action its button offers, the status and follow-up method names it compares, the
// e-signature request, the answers of its calls, the audit entry it writes and the components it
// shows. Each holds only what the screen reads or sets.
namespace Jalvitor.Udb.Mobile.Models.DirectDeposit
{
    /// <summary>The action a switch's button offers (SwitchDetails.ButtonCommandMode, read case-blind).</summary>
    public enum ButtonOption
    {
        Add,
        Remove,
        Reopen,
        Resubmit
    }

    /// <summary>The switch statuses the screen treats apart (the state's status, as the back end names it).</summary>
    public static class SwitchStatus
    {
        public const string CLOSED = nameof(CLOSED);
    }

    /// <summary>The follow-up methods the screen is opened with (its query's Method).</summary>
    public static class SwitchMethod
    {
        public const string Resubmit = nameof(Resubmit);
        public const string Restart = nameof(Restart);
        public const string ReSet = nameof(ReSet);
        public const string Reopen = nameof(Reopen);
    }

    /// <summary>The e-signature request of a switch (its id).</summary>
    public sealed class SwitchES
    {
        public int AccountId { get; set; }
    }

    /// <summary>A direct deposit call's answer: whether it succeeded, and what it gave.</summary>
    public sealed class DirectDepositResponse<T>
    {
        public bool IsSucceeded { get; set; }
        public T Result { get; set; }
    }

    /// <summary>What a page opened in the browser is for.</summary>
    public enum InfoActionType
    {
        UrlDocusign
    }

    /// <summary>The end of a page opened in the browser: whether it opened.</summary>
    public sealed class BrowserRequestResult
    {
        public bool IsSuccessful { get; set; }
    }

    /// <summary>An audit entry of a screen: where it was, what was done and whether it succeeded.</summary>
    public sealed class AuditLogInput
    {
        public ApplicationSection ApplicationSection { get; set; }
        public bool WasSuccessful { get; set; }
        public Dictionary<string, object> Metadata { get; set; }
        public Context Context { get; set; }
        public Category Category { get; set; }
        public string Action { get; set; }
    }

    public enum ApplicationSection
    {
        AccountOpening,
        DebitCards
    }

    public enum Context
    {
        ViewModified
    }

    public enum Category
    {
        Request,
        CardActivation
    }

    /// <summary>The audit entries' actions (a button's press is written as "button-press").</summary>
    public static class Actions
    {
        public const string PageLoad = "page-load";
        public const string OnClick = "button-press";
    }

    /// <summary>The parts of its frame a screen shows.</summary>
    public enum Components
    {
        NavigationBar
    }

    /// <summary>
    /// The screen a resubmitted switch's steps are shown on (SwitchToAsync with the step's screen):
    /// no file gives its content, so it is a page in its plainest form.
    /// </summary>
    public sealed class ProgressScreen : Xamarin.Forms.ContentPage
    {
    }
}
