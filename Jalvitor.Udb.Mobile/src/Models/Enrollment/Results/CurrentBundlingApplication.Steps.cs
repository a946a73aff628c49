using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;

namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    /// <summary>
    /// The bundle's steps, one a product in the order the bundle opens them, the step it stands at,
    /// and each step's status (pending, documents submitted, ...).
    /// </summary>
    public sealed partial class CurrentBundlingApplication
    {
        public List<BundlingStep> Steps { get; set; } = new List<BundlingStep>();
        public int CurrentStep { get; set; }
        /// <summary>The product's name the bundle opens now.</summary>
        public string ProductToOpen { get; set; }
        /// <summary>The product the bundle reviews (the step to go back to).</summary>
        public ProductType ProductToReview { get; set; }
        public bool IswebLinking { get; set; }
        public bool IsProductLink { get; set; }
        public bool HadOfacIssue { get; set; }
        public string ApplicationIcon { get; set; }

        /// <summary>The step of the product (null when the bundle holds none).</summary>
        public BundlingStep FindStepBy(ProductType product) => Steps?.FirstOrDefault(step => step.Product == product);

        /// <summary>The step the decision's reason stopped (the one that recorded it), else the current step.</summary>
        public BundlingStep FindStepBy(DecisionReasonEnum reason)
            => Steps?.FirstOrDefault(step => step.Reason == reason) ?? Steps?.FirstOrDefault(step => step.Step == CurrentStep);

        public CurrentBundlingApplication SkipToStep(int step)
        {
            CurrentStep = step;
            return this;
        }

        public CurrentBundlingApplication StepBack() => SkipToStep(System.Math.Max(0, CurrentStep - 1));

        public CurrentBundlingApplication GetNextStep() => SkipToStep(System.Math.Min(CurrentStep + 1, System.Math.Max(0, (Steps?.Count ?? 1) - 1)));

        public void SetStatusBy(ProductType product, BundlingProductStatus status)
        {
            var step = FindStepBy(product);
            if (step != null)
                step.Status = status;
        }

        public bool IsProductInPendingStatus(ProductType product) => FindStepBy(product)?.Status == BundlingProductStatus.PENDING;

        public bool IsInBundleProduct(ProductType product) => FindStepBy(product) != null;

        /// <summary>Whether the bundle's current step opens the product named.</summary>
        public bool IsSavingProduct(string productName)
            => string.Equals(Steps?.FirstOrDefault(step => step.Step == CurrentStep)?.Product.ToString(), productName, System.StringComparison.OrdinalIgnoreCase);

        public string GetAvailableBankingApplicationIcon() => ApplicationIcon;

        public bool HadOfacIssues() => HadOfacIssue;
    }

    /// <summary>A step of the bundle: its number, its product, its status and the decision reason it stopped at.</summary>
    public sealed class BundlingStep
    {
        public int Step { get; set; }
        public ProductType Product { get; set; }
        public BundlingProductStatus Status { get; set; }
        public DecisionReasonEnum? Reason { get; set; }

        public static implicit operator ProductType(BundlingStep step) => step?.Product ?? default;
    }

    /// <summary>Where a bundle's product stands.</summary>
    public enum BundlingProductStatus
    {
        NOT_STARTED,
        PENDING,
        SUBMIT_DOCUMENT,
        COMPLETED
    }
}
