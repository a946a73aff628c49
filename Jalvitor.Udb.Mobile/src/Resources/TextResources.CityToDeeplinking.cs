/*
 * Supplies English display text and a few identifier-style tokens as static read-only properties
 * on a sealed partial class, covering property names from City through Deeplinking in
 * case-insensitive alphabetical order. Every member is an expression-bodied getter, so the class
 * holds no shared state and needs no call order; each access simply re-runs its expression. Most
 * getters return a fixed literal, and identical literals in one assembly are interned, so repeated
 * calls yield the same instance. A few build their value at access time from Environment.NewLine
 * or the system clock, and several hold HTML fragments with inline styles meant for a view that
 * renders markup rather than plain text.
 */
using System;

namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// Message text only: the property holds no pattern and performs no check, so changing
        /// which characters a city name may contain means editing this wording by hand as well.
        /// </summary>
        public static string CityInputErrorText => "City name includes numbers or symbols are not allowed";

        public static string CityText => "City";

        public static string ClaimDetailsText => "CLAIM DETAILS";

        public static string ClickNotificationURL => "notification://";

        /// <summary>
        /// HTML fragment in a verbatim literal: each doubled quote becomes one quote character in
        /// the value, and the line breaks and leading spaces of the continuation lines are kept as
        /// part of the string. A markup renderer collapses that whitespace so it does not show, but
        /// a plain-text label would display the raw tags. Each paragraph repeats its full inline
        /// style because the fragment carries no stylesheet of its own.
        /// </summary>
        public static string ClientAuthorizationTextIV => @"<p style=""color: #333333; margin: 0; margin-bottom: 16px; font-family:'Open Sans', sans-serif;
                                              font-size: 15px; font-weight: 400; line-height: 1.57; padding: 1px;""> By clicking the ""Register now' button below, you are providing your consent to use your electronic signatures on disclosures, agreements and notices relating to your accounts with <a href=""https://portal.example/rewards-accounts"">Jalvitor Financial Services</a></p>
                                              <p style=""color: #333333; margin: 0; margin-bottom: 16px; font-family:'Open Sans', sans-serif;
                                              font-size: 15px; font-weight: 400; line-height: 1.57; padding: 1px;"">Your electronic signature(s) will be accepted by us electronically in substitution for your manual signature. You acknowledge that your electronic signature will bind you in the same manner as if you had signed or initialed an original paper document instead of entering your Username and Password consisting of alphabets, numbers, and symbols to affirm your consent.</p>
                                              <p style=""color: #333333; margin: 0; margin-bottom: 16px; font-family:'Open Sans', sans-serif;
                                              font-size: 15px; font-weight: 400; line-height: 1.57; padding: 1px;"">You have the right to request to receive paper disclosures, agreements and notices at no charge; to withdraw your consent to use electronic records and electronic signatures; and to update the e-mail address where we can contact you electronically. To exercise any of these rights or to request and receive copies of paper record(s), please contact us at 1-800-555-0199.</p>";

        public static string CloseAccountText => "Close Account";

        public static string CloseButtonText => "CLOSE";

        /// <summary>
        /// Upper case is written into the literal itself, so the label shows capitals without any
        /// text transform being applied.
        /// </summary>
        public static string ClosedAccountLabel => "CLOSED";

        /// <summary>
        /// The property suffix names a product group while the value is the heading shown for it:
        /// Bank gives "Saving accounts", Borrow gives "Loans" and Invest gives the certificate
        /// wording, so the names do not predict the text.
        /// </summary>
        public static string ClosedAccountsBank => "Saving accounts";

        public static string ClosedAccountsBorrow => "Loans";

        /// <summary>
        /// Fixed empty-state sentence with no placeholder, so no count or account type can be
        /// inserted into it.
        /// </summary>
        public static string ClosedAccountsEmptyMessage => "No closed accounts";

        public static string ClosedAccountsInvest => "Certifications of Deposit";

        /// <summary>
        /// Button, text and title of one welcome message are three independent strings; nothing
        /// here ties them together, so each must be edited separately.
        /// </summary>
        public static string CoBrandWelcomeButton => "DISMISS";

        public static string CoBrandWelcomeText => "You'll earn rewards from Empower when you save with Jalvitor. Still have an Empower account? You can search for us, or just connect below.";

        /// <summary>
        /// Same characters as CrossSellDialogTitle, so interning makes both getters return one
        /// string instance, yet editing one literal leaves the other unchanged.
        /// </summary>
        public static string CoBrandWelcomeTitle => "Welcome, Empower member";

        public static string CollapseText => "Collapse";

        public static string ColoradoText => "Colorado";

        public static string CombinedInvestmentProfileLbl => "Your Combined Profile";

        /// <summary>
        /// Counter text with a two-digit zero count and a maximum of 300; the value is fixed and
        /// has no placeholder, so as it stands it only matches a count of zero.
        /// </summary>
        public static string CommentMaxCharacterText => "00/300";

        public static string CommentsOptText => "COMMENTS (OPTIONAL)";

        public static string CommentsText => "COMMENTS";

        public static string CommentText => "Comment";

        /// <summary>
        /// The \n escapes split the label into three lines, "View your ", " account " and "
        /// communications", with the spaces on either side of each break kept in the value.
        /// </summary>
        public static string CommunicationListViewLabel => "View your \n account \n communications";

        /// <summary>
        /// Uses a typographic apostrophe in "employer’s" rather than the ASCII one, so a search for
        /// the ASCII character will not find it.
        /// </summary>
        public static string CompanyDescriptionText => "If you do not see your employer listed, please enter your employer’s name below. Your enrollment will be processed if your employer is a fit for our rewards program. You will receive a response about your employer’s fit for the rewards program within two (2) business days of verifying your account.";

        public static string CompanyDetailsLabel => "Employee details";

        public static string CompanyNameText => "Company Name";

        /// <summary>
        /// The 1 and 2 suffixes mark two paragraphs of one description; each is a separate
        /// property, so their order on screen depends on the reader of these values, not on
        /// anything here.
        /// </summary>
        public static string CompleteBundleDescText1 => "When the transfers and rollovers are finished, we'll set your goals based on the information we have.";

        public static string CompleteBundleDescText2 => "The information you've provided about your risk profile and when you expect to retire will determine how we invest your retirement savings.";

        public static string CompleteBundleText => "COMPLETE";

        public static string CompletedTitle => "Completed";

        public static string CompleteOnlineText => "Complete enrollment online";

        public static string CompleteStatusText => "Complete";

        public static string ConctacYourAdvisorQuestionText => "Your question";

        public static string ConfirmAccount => "CONFIRM ACCOUNT";

        public static string ConfirmAddressText => "Is this address correct?";

        /// <summary>
        /// Upper case is baked into the literal, as with the other button captions in this class.
        /// </summary>
        public static string ConfirmationBackToPortfolioText => "BACK TO PORTFOLIO";

        public static string ConfirmationLabel => "CONFIRMATION";

        public static string ConfirmationNumberDetailText => "Order number";

        public static string ConfirmationNumberRIA_MM => "In addition to your Marsh PMF trade, your order will also invest in AB Multi-Market Alternative.";

        public static string ConfirmationNumberText => "Confirmation number";

        public static string ConfirmationNumberTitle => "Thank you for investing through Jalvitor!";

        public static string ConfirmEndTargetAllocation => "Confirm Ending Strategic Target";

        public static string ConfirmNewEndTargetText => "SEND START TARGET ESTABLISHED METHOD";

        public static string ConfirmNewTargetText => "CONFIRM NEW TARGET";

        public static string ConfirmOrderText => "Confirm Order";

        public static string ConfirmPasswordText => "Confirm Password";

        public static string ConfirmPersonalInformationDescription => "Jalvitor will use this information to attempt to verify your identity based on information on file with credit bureaus, government agencies, and/or other sources";

        public static string ConfirmPersonalInformationText => "Personal information";

        public static string ConfirmRoutingText => "Confirm your account and routing number";

        /// <summary>
        /// Another verbatim HTML fragment; its value ends with a newline and the indentation before
        /// the closing quote, because everything up to that quote belongs to the literal. Bold runs
        /// and nested div blocks repeat the 15px font size inline instead of inheriting it.
        /// </summary>
        public static string ConfirmUnderstandAndAgree => @"<p style=""color: #333333; margin: 0; font-family:'Open Sans', sans-serif;
                                              font-size: 15px; font-weight: 400; line-height: 1.57; margin-bottom: 16px; padding: 1px;"">I confirm that this is a legitimate order, that I understand the terms of the order, the amount of the order, and that I authorized this order. <div style="" font-size: 15px; margin-top: 16px;""><b>Actions:</b></div></p>
                                              <p style=""color: #333333; margin: 0; font-family:'Open Sans', sans-serif;
                                              font-size: 15px; font-weight: 400; line-height: 1.57; margin-bottom: 16px; padding: 1px;""><b style=""font-size: 15px;"">You authorize Jalvitor to process a credit / debit transaction</b>. This is an authorization for a single credit or debit entry to the financial institution account indicated above and, as provided for by applicable law, is subject to revocation by The Account Owner. You further authorize, if needed, Jalvitor to electronically initiate a credit or debit entry to correct any transaction originally processed in error. This authorization does not extend beyond the process required to correct a transaction originated in error.<div *ngIf=""isMarshFund"" style="" font-size: 15px; margin-top: 16px;""><b>Please Note:</b> Your Jalvitor Marsh Strategic Target Fund purchase order is final. Your order cannot be cancelled once submitted.</div></p>
                                              ";

        public static string CongratulationsText => "CONGRATULATIONS";

        public static string ConnecticutText => "Connecticut";

        public static string ConservativeText => "Conservative";

        public static string ContactCustomerSupport => "customer support";

        /// <summary>
        /// Verbatim literal mixing plain lines with markup: the real line breaks, including the
        /// empty line, are part of the value, and the span is the only tag. The semiBold class is
        /// not defined in the string, so its look depends on styles supplied by whatever renders
        /// it.
        /// </summary>
        public static string ContactYourAdvisorMessageSupport => @"Important Information
If you reside in, or are an employee of the following countries, you are not eligible to contact and do business with Contact Your Advisor and its affiliates:

<span class=""semiBold"">Afghanistan, Argentina, Belarus, Belgium, Brazil, Burma, Central African Republic, Cuba, the Crimea Region of Ukraine, Cyprus, Democratic Republic of the Congo, France, Greece, Guatemala, Guyana, Ingushetia, India, Iran, Iraq, Israel, Italy, Liberia, Libya, Mexico, Nepal, North Korea, Pakistan, Poland, Russia, Somalia, Sweden, Syria, Thailand, Trinidad and Tobago, Ukraine, United Kingdom and Zimbabwe.</span>";

        public static string ContingentBeneficiariesText => "Contingent beneficiaries";

        public static string ContinueBundleSetUpButtonText => "CONTINUE SET UP";

        public static string ContinueCreditScoreEnrollment => "CONTINUE ENROLLMENT";

        /// <summary>
        /// Built on each access: Environment.NewLine is a runtime property, not a constant, so the
        /// concatenation cannot be folded at compile time and allocates a new string every call.
        /// The break is "\n" on Android and iOS and "\r\n" on Windows, giving two lines on each.
        /// </summary>
        public static string ContinueDirectDepositText => "Continue Set Up" + Environment.NewLine + "Direct Deposit";

        public static string ContinueText => "CONTINUE";

        /// <summary>
        /// Differs from ContinueTransferText only in the case of its second word; callers pick the
        /// casing by choosing the property, since nothing here transforms case.
        /// </summary>
        public static string ContinueTransfer => "Continue Transfer";

        public static string ContinueTransferText => "Continue transfer";

        public static string ContributionAuthorityTitle => "Delegate contribution authority";

        /// <summary>
        /// ContributionDetails and ContributionDetailsTitle hold the same literal and so return the
        /// same interned instance.
        /// </summary>
        public static string ContributionDetails => "Contribution details";

        public static string ContributionDetailsInfo => "Jalvitor Invest doesn’t receive contributions for HSA accounts - Your contribution instructions will be executed by the 3rd party custodian of your account";

        public static string ContributionDetailsTitle => "Contribution details";

        public static string ContributionRecurringACH => "Recurring Contributions - Scheduled using ACH";

        public static string ContributionRecurringTitle => "Recurring contribution details";

        public static string ContributionsText => "Contributions";

        public static string ContributionYear => "Contribution year";

        /// <summary>
        /// Interpolated verbatim string: DateTime.Now.Year is read on every access in device local
        /// time, so the year shown advances on its own at the new year, even while the app keeps
        /// running. Caching the result would freeze the year at the moment it was first read.
        /// </summary>
        public static string CopyRightText => $@"Copyright {DateTime.Now.Year}, Jalvitor Financial Services, LLC, NMLS#698380 - Equal Housing Lender";

        public static string CopyrightTextProductsServices => $@"© {DateTime.Now.Year}, Jalvitor Financial Services, LLC, NMLS#698380";

        /// <summary>
        /// CorruptedAndroidDeviceText and CorruptedDeviceMessage share one literal while the iOS
        /// text differs, so a caller using the platform-neutral CorruptedDeviceMessage gets the
        /// Android wording on iOS too.
        /// </summary>
        public static string CorruptedAndroidDeviceText => "Sorry, it looks like an unsafe device. If you have any questions, please reach out to Customer Support.";

        public static string CorruptedDeviceMessage => "Sorry, it looks like an unsafe device. If you have any questions, please reach out to Customer Support.";

        public static string CorruptedIOSDeviceText => "Sorry, the application cannot be protected in this device";

        /// <summary>
        /// Identifier-style value with no spaces that matches the property name without its Key
        /// suffix, unlike the display text around it; DateOpenedKey, DebitCardAndChecksKey and
        /// DebitCardKey follow the same pattern.
        /// </summary>
        public static string CountyTaxKey => "CountyTax";

        public static string CourtOrderRequired => "Court order required";

        public static string CreateAlertText => "Create new alert";

        /// <summary>
        /// The @ prefix changes nothing when a literal has no backslash or line break, as here and
        /// in several strings below; such a value reads exactly as a regular literal would.
        /// </summary>
        public static string CreateaScheduledTransferText => @"You are about to set up a scheduled transfer to fund your Certificate of Deposit.";

        public static string CreateIDPasswordText => "Create ID and password";

        public static string CreateOwnQuestionText => "Create your own question";

        public static string CreatePasswordText => "Create Password";

        public static string Credentials => "Credentials";

        /// <summary>
        /// Names neither field as the wrong one; the single sentence covers a bad username and a
        /// bad password alike.
        /// </summary>
        public static string CredentialsIncorrect => "The username or password is incorrect, please try again.";

        public static string CreditAvailableLabel => "Available Credit";

        public static string CreditCardsTitle => "Credit Cards";

        public static string CreditLineAmountLabel => "Line Amount";

        public static string CreditLineAvailableLabel => "Available for Withdrawal";

        public static string CreditReportOverviewDescription => "Jalvitor and Credit Sesame’s free online account management tools can help you reach those goals by keeping you informed of changes in your financial standing.";

        /// <summary>
        /// Uses typographic apostrophes and a long dash rather than ASCII characters, so searches
        /// for "it's" with a straight apostrophe will not match this text.
        /// </summary>
        public static string CreditScoreChangePleaseNoteDescriptionText => "Your credit score is calculated and presented differently by every lending institution and FICO. For this reason, a credit card or car loan credit score may not match your FICO score. Your FICO score is the most accurate credit score and is generally recognized as the one that matters — so it’s an important number to keep an eye on.";

        public static string CreditScoreChangePleaseNoteText => "Please Note";

        public static string CreditScoreChangeText => "Score Change Since Last Month";

        public static string CreditScoreDescription => "Your FICO credit score is the most accurate representation of your credit standing and is recognized as the one that matters. FICO scores are calculated based on a wide variety of factors in a few key categories.";

        public static string CreditScoreImpactApplicationsDescription => "When lenders get an official credit report, they may check each time to see if they can qualify you for a loan, even if you don’t take them up on the offer. These added hard checks stay on your credit history and count against you for two years. The good news is that your credit score will generally rebound in less than six months if you have no further missed payments or other negative accounts.";

        public static string CreditScoreImpactFactorsDescription => "Bear in mind the factors that affect your credit score aren’t necessarily treated equally or weighted uniformly. Late payments, for example, will affect your credit score in different measure than your debt-to-credit ratio.";

        public static string CreditScoreInfoTitle => "Understanding your FICO credit score";

        public static string CreditScoreOverviewDescription => "Consumers who actively manage their credit score usually benefit with lower borrowing costs on mortgages, auto loans, insurance premiums, and other day-to-day expenses over a lifetime.";

        public static string CreditScorePreviousMonthText => "Last Month";

        public static string CreditScoreRatesDescription => "Many services you might sign up for reserve the best rates for customers with the best credit. Conducting a hard credit pull is required to sign up, and it can ding your score. Once you’re signed up for a service, though, the upside is that you can usually check your own credit as often as you like without penalty.";

        public static string CreditScoreSNNDescription => "No Jalvitor employee or other individual will access this information and it will not be shared with any third party, including Credit Sesame.";

        public static string CreditScoreSuccessTitle => "Enrolled";

        public static string CreditScoreText => "Credit Score";

        public static string CreditScoreTitle => "Credit Score:";

        /// <summary>
        /// Registered-mark signs sit in the literal as plain characters; C# strings are UTF-16 and
        /// need no escape for them, provided the source file is saved in an encoding the compiler
        /// reads correctly.
        /// </summary>
        public static string CreditScoreUnavailable => "Your Jalvitor CardControl+ balance, FICO® and VantageScore® 3.0 credit scores are provided by Credit Sesame. The item labeled VantageScore® 3.0 credit score is not applicable for your credit profile. If the daily credit check at Credit Sesame fails, we will display your Jalvitor balance and connect you to your full Credit Sesame balance on the next day that the credit check succeeds.";

        public static string CreditSummary => "Credit summary";

        public static string CrossSellDialogButton1 => "LEARN MORE";

        public static string CrossSellDialogButton2 => @"CONNECT YOUR SAVINGS";

        public static string CrossSellDialogDescription => "You’ll earn rewards from Empower when you save with Jalvitor.";

        /// <summary>
        /// In a verbatim literal the source indentation is data: the second line of the value is
        /// eight spaces followed by "01", and the next two lines also start with eight spaces
        /// before "TOP" and "100%".
        /// </summary>
        public static string CrossSellDialogOption1Description => @"Your profile below has your beginning target
        01
        TOP
        100% $ Jalvitor equity";

        /// <summary>
        /// Same effect on a two-line title: the break after "target" and the eight spaces before
        /// "allocation" are both part of the value.
        /// </summary>
        public static string CrossSellDialogOption1Title => @"Accept or edit your target
        allocation";

        public static string CrossSellDialogOption2Description => @"Your investing purchases are 100% $ Jalvitor equity. Rebalance details below are for illustrative purposes only";

        /// <summary>
        /// Three lines in the value; the second and third each begin with eight spaces taken from
        /// the source indentation.
        /// </summary>
        public static string CrossSellDialogOption2Title => @"Confirm your purchases to
        rebalance towards your target
        allocation";

        public static string CrossSellDialogOption3Description => @"Invest in line with your target allocation by completing the below steps";

        /// <summary>
        /// Two lines; the second begins with eight spaces before "non-strategic".
        /// </summary>
        public static string CrossSellDialogOption3Title => @"Rebalance your exising
        non-strategic target investments";

        public static string CrossSellDialogTitle => "Welcome, Empower member";

        public static string CrossSellPageTitle => "How to adhere to target allocations";

        /// <summary>
        /// A single character outside the Basic Multilingual Plane, stored as a UTF-16 surrogate
        /// pair, so the string's Length is 2 and indexing it returns half of the pair.
        /// </summary>
        public static string CrossSymbol => "🄫";

        public static string CTACancelApplication => "Cancel application";

        public static string CTAContinueApplication => "Continue Application";

        public static string CTARemoveApplication => "Remove application";

        public static string CurrentAllocationTooltipText => "Current Allocation reflects percentages of your available funds being used to buy our equity, your mix will change upon other 3rd party investing";

        public static string CurrentMarketValue => "Current Market Value";

        public static string CurrentPassword => "Current Password";

        public static string CurrentPasswordTitle => "Enter your current password";

        public static string CurrentSpendPerYearText => "Current Spending Per Year";

        public static string CurrentSpendYearEditField => "Current Spend Per Year";

        /// <summary>
        /// States the 100% rule as wording only; this class holds no such check, so the sum rule
        /// and this message must be changed together.
        /// </summary>
        public static string CurrentTargetAllocationErrorMessage => "Current target allocation must equal 100%";

        public static string CurrentTargetText => "Current Target Allocation";

        public static string CurrentTargetUpdatedText => "Current Target Allocation Updated";

        /// <summary>
        /// The empty line inside the verbatim literal produces a blank line between two paragraphs;
        /// verbatim line breaks take the line endings the source file is saved with.
        /// </summary>
        public static string CustomerSupportPhone => @"If you have multiple Jalvitor loan accounts please call Jalvitor customer service at 1-800-555-0199 to be directed to the appropriate department for assistance.

Jalvitor will automatically transfer the funds. No further action is required.";

        public static string CustomizeYourAlertsText => @"How would you like to customize your your signal+ alerts";

        public static string DailyLimitsFooterText => "*Debit and ATM limits may differ based on debit or ATM transaction type.";

        public static string DailyLimitsTitle => "DAILY LIMITS";

        public static string DailyLimitText => "Daily Limits";

        /// <summary>
        /// DailyVolumeText and DailyVolumeTitle differ only in letter case, one for body text and
        /// one already upper-cased.
        /// </summary>
        public static string DailyText => "Daily";

        public static string DailyVolumeText => "Daily Volume";

        public static string DailyVolumeTitle => "DAILY VOLUME";

        /// <summary>
        /// Fallback wording with no placeholder, so it cannot name which value is missing.
        /// </summary>
        public static string DataNotAvailable => "Not Available";

        public static string DataRetrievalFailed => "Your transactions are temporarily unavailable. Please come back later.";

        public static string Date => "Date";

        public static string DateAdded => "Date Added";

        public static string DateOfBirth => "Date of birth";

        /// <summary>
        /// The age bounds 18 and 55 appear here and below only as wording; this class enforces
        /// neither, so changing a bound means editing the text too.
        /// </summary>
        public static string DateOfBirthAboveEighteenErrorLabel => "You must be atleast 18 years old";

        public static string DateOfBirthBelowFiftyFiveErrorLabel => "You must be 55 years old or younger to open a retirement account";

        public static string DateOpenedKey => "DateOpened";

        public static string DatesDetailsText => "DATES & DETAILS";

        /// <summary>
        /// The lead time of one day is fixed in this and the two similar texts below rather than
        /// formatted in, so they cannot show any other number of days.
        /// </summary>
        public static string DayBeforeWithdrawnText => "About 1 day before withdrawal";

        /// <summary>
        /// DayChangeLabel and DayChangeText hold the same literal and therefore return one interned
        /// instance.
        /// </summary>
        public static string DayChangeLabel => "Day Change";

        public static string DayChangeText => "Day Change";

        public static string DayChangeTooltipText => @"This reflects the change in your account value from the last trading day's close.";

        public static string DayHighText => "Day High";

        public static string DayLowText => "Day Low";

        public static string DaysBeforeDeliveryTitle => "1 day(s) before withdrawal";

        public static string DaysBeforeWithdrawnText => "About 1 day (day) before withdrawal";

        public static string DaysText => "Days";

        public static string DebitCardAndChecksKey => "DebitCardAndChecks";

        /// <summary>
        /// The 1 to 3 suffixes order the three action captions by name only; each is an independent
        /// upper-case string.
        /// </summary>
        public static string DebitCardFrequentActionButtonText1 => "REPORT LOST OR STOLEN CARD";

        public static string DebitCardFrequentActionButtonText2 => "CARD STATEMENTS";

        public static string DebitCardFrequentActionButtonText3 => "ORDER REPLACEMENT CARD";

        public static string DebitCardKey => "DebitCard";

        public static string DebitCardsHistoryEmptyState => "There ore no card limit changes.";

        public static string DebitCardsHistoryNavBarTitle => "Card History";

        public static string DebitCardsHistoryTitle => "Card Change History";

        public static string DebitCardStatusText => "Debit card status";

        public static string DebitCardSuccessMessageText => "Card reported as lost and replacement mailed.";

        public static string DebitCardText => "Debit card";

        public static string DebitCardTravelTileFooter => "Add travel notice";

        public static string DebitCardTravelTileTitle => "Alert us when you travel for smooth purchases";

        public static string DeclinedLabel => "DECLINED";

        /// <summary>
        /// Lower-case single-word tokens with no "://" separator, unlike ClickNotificationURL; this
        /// value and the applicant token below are the last names in this alphabetical slice of the
        /// class.
        /// </summary>
        public static string Deeplinking => "deeplinking";

        public static string DeeplinkingApplicant => "applicant";
    }
}
