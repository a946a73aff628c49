using System.Net;
using System.Text.RegularExpressions;
using Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Constants
{
    /// <summary>The reset screens' validation alert: its title and message, entries of the app's text store.</summary>
    public static class ErrorConstants
    {
        private static string Text(string name) => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(name, Jalvitor.Udb.Mobile.Resources.AppResources.Culture);

        public static string DefaultValidationError => Text(nameof(DefaultValidationError));
        public static string ValidationTitle => Text(nameof(ValidationTitle));
    }

    /// <summary>The message of a refused request, by its status's name.</summary>
    public static class ExceptionMessageConstants
    {
        public const string BadRequest = nameof(HttpStatusCode.BadRequest);
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Utilities
{
    /// <summary>Whether a reset code can go to the user's e-mail address, or by text message to the user's phone (ten digits).</summary>
    public static class PhysicalPropertyDecision
    {
        public static bool CheckEmail(string email) =>
            !string.IsNullOrWhiteSpace(email) && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        public static bool CheckSMS(string cellPhoneNumber) =>
            !string.IsNullOrWhiteSpace(cellPhoneNumber) && Regex.Replace(cellPhoneNumber, @"\D", string.Empty).Length == 10;
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.GlobalStates
{
    /// <summary>
    /// The password reset's state on the device: the answer of the highest step an earlier reset
    /// reached (none is kept by any screen), and whether a user who passed the first step was
    /// locked at the next.
    /// </summary>
    public static class PasswordResetSecurityService
    {
        private static object _highestStepResponse;

        public static object GetHighestStepResponse() => _highestStepResponse;

        public static bool IsAuthenticatedOnStep1LockedBefore(int highestStepCompleted) =>
            highestStepCompleted >= 1 && GetHighestStepResponse() is ElriliaConfirmPasswordResetResponse;
    }
}

namespace Jalvitor.Elrilia.Mobile.Models.OtpMethodSelector
{
    /// <summary>The kind of a code's delivery a card stands for, valued as its delivery method.</summary>
    public enum SelectCardIconType
    {
        Phone = OtpDeliveryMethod.SMS,
        Email = OtpDeliveryMethod.Email
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    /// <summary>A delivery method's card: its two lines, icon, row height and kind.</summary>
    public sealed partial class SelectorCardObservableModel
    {
        string _primaryOtpLabel;
        public string PrimaryOtpLabel { get => _primaryOtpLabel; set => SetProperty(ref _primaryOtpLabel, value); }

        string _secondaryOtpLabel;
        public string SecondaryOtpLabel { get => _secondaryOtpLabel; set => SetProperty(ref _secondaryOtpLabel, value); }

        string _iconSource;
        public string IconSource { get => _iconSource; set => SetProperty(ref _iconSource, value); }

        int _rowHeight;
        public int RowHeight { get => _rowHeight; set => SetProperty(ref _rowHeight, value); }

        Jalvitor.Elrilia.Mobile.Models.OtpMethodSelector.SelectCardIconType _id;
        public Jalvitor.Elrilia.Mobile.Models.OtpMethodSelector.SelectCardIconType Id { get => _id; set => SetProperty(ref _id, value); }
    }
}
