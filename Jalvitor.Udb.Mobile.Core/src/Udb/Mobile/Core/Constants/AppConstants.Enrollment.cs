namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class AppConstants
    {
        /// <summary>
        /// The time, in milliseconds, a tapped link's animation runs before the screen it opens is
        /// pushed (the enrollment footer's links).
        /// </summary>
        public const int AnimationDelay = 500;

        /// <summary>
        /// The id of the joint applicant screen's agreement check box.
        /// </summary>
        public const string JointApplicantCheckboxId = nameof(JointApplicantCheckboxId);

        /// <summary>
        /// The screens the enrollment pushes by kind (INavigationService.PushModalAsync(PageType,
        /// query, animated)): each opens the route of its name.
        /// </summary>
        public enum PageType
        {
            /// <summary>The legal and marketing section of the bank's site a footer link names (its path and view in the query).</summary>
            EnrollmentLegalMarketingSection
        }
    }
}
