using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Api = Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.Api;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// What the managed portfolio goals' cards share: the step's error handler, the enrolment's account,
    /// flow and details, and the milestones' names, kinds and amounts as the cards show them.
    /// </summary>
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>The step's handler of a failure (its exception, message and stack trace; none: a plain wait).</summary>
        protected Action<Exception, string, string> PerformAction { get; set; }

        /// <summary>The id of the managed portfolio's application kept on the device, and the enrolment's flow.</summary>
        protected Guid _accountStorageId;
        protected EnrollmentFlowType _enrollmentFlowType;

        /// <summary>The enrolment's account and product, as kept on the device (new: none chosen).</summary>
        protected EnrollDetails EnrollDetails => _localStorageManager.Get<EnrollDetails>(nameof(EnrollDetails)) ?? new EnrollDetails();

        /// <summary>The headers of a content request (none beyond the client's own).</summary>
        protected IDictionary<string, string> GetCustomHeaders() => new Dictionary<string, string>();

        /// <summary>A goal's name: the text store's entry of its type.</summary>
        protected static string getGoalName(string goalType) => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(goalType ?? string.Empty);
        protected static string getSecondaryGoalName(string goalType) => getGoalName(goalType);

        /// <summary>A secondary goal's category: a dream wedding's or vacation's.</summary>
        protected static GoalSubCategory getSecondaryGoalType(string goalType)
            => goalType == Api.FORMFIELD_SECONDARYMILESTONE_DREAMWEDDING ? GoalSubCategory.DREAM_WEDDING : GoalSubCategory.DREAM_VACATION;

        /// <summary>A primary goal's category by its milestone (an emergency fund is self insurance).</summary>
        protected static GoalSubCategory getPrimaryGoalType(string goalType)
        {
            switch (goalType)
            {
                case Api.FORMFIELD_PRIMARYMILESTONE_EDUCATIONPLANNING: return GoalSubCategory.CHILDS_COLLEGE_NEED;
                case Api.FORMFIELD_PRIMARYMILESTONE_BUILDWEALTH: return GoalSubCategory.BUILD_WEALTH;
                case Api.FORMFIELD_PRIMARYMILESTONE_EMERGENCY: return GoalSubCategory.SELF_INSURANCE;
                default: return GoalSubCategory.BUILD_RETIREMENT;
            }
        }

        /// <summary>A milestone's monthly investment, in whole dollars.</summary>
        protected static int getMonthlyInvestmentAmount(AvailableMilestones milestone) => (int)Math.Round(milestone?.FeqInvestment ?? 0, MidpointRounding.AwayFromZero);

        /// <summary>A milestone's monthly saving as an amount.</summary>
        protected static string getTargetSaving(AvailableMilestones milestone) => NumberToAmountFormat(getMonthlyInvestmentAmount(milestone).ToString(CultureInfo.InvariantCulture));

        /// <summary>A number as a whole amount with its thousands separated ("150000" is "150,000"); anything else as it is.</summary>
        protected static string NumberToAmountFormat(string number)
            => decimal.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out var amount)
                ? amount.ToString("#,##0", CultureInfo.GetCultureInfo("en-US"))
                : number;

        /// <summary>A milestone's buffer as an amount.</summary>
        protected static string CalculateBuffer(float buffer, GoalSubCategory goalSubCategory, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager resourceManager)
            => NumberToAmountFormat(buffer.ToString(CultureInfo.InvariantCulture));

        /// <summary>A goal card's image: its category's, the selected one's when the card is chosen.</summary>
        protected static string getImagePath(IEnumerable<Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorSelectorCardItem> selected, string goalSubType,
            List<AvailableMilestones> selectedMilestones, IDictionary<string, AvailableMilestones> availableMilestones)
            => $"{goalSubType?.ToLowerInvariant()}{(selected?.Any(card => card.DisplayKey == goalSubType) == true ? "_selected" : string.Empty)}.png";

        /// <summary>The trading goal a card's line names (unknown for none).</summary>
        protected static TradingInvestmentGoalType GetTradingInvestmentGoalType(string typeLine)
            => Enum.TryParse<TradingInvestmentGoalType>(typeLine, out var goalType) ? goalType : TradingInvestmentGoalType.UNKNOWN;
    }
}
