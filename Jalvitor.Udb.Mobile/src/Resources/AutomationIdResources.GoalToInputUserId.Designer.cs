namespace Jalvitor.Udb.Mobile.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal sealed partial class AutomationIdResources {
        
        /// <summary>
        ///   Looks up a localized string similar to digital_account_interest_rate_tooltip.
        /// </summary>
        internal static string GoalDepositProjectionTooltipAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "digital_account_interest_rate_tooltip";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to icon_button.
        /// </summary>
        internal static string GoalDepositProjectionTooltipButtonAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "icon_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to tooltip_text.
        /// </summary>
        internal static string GoalDepositProjectionTooltipTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "tooltip_text";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to more_info_label.
        /// </summary>
        internal static string GoalEmergencyMoreInfoLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "more_info_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to more_information_label.
        /// </summary>
        internal static string GoalLargePurchaseInfoMoreInformationLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "more_information_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to goal_large_purchase_info_page.
        /// </summary>
        internal static string GoalLargePurchaseInfoPageAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "goal_large_purchase_info_page";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to goal_large_purchase_info_page_title_label.
        /// </summary>
        internal static string GoalLargePurchaseInfoPageTitleLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "goal_large_purchase_info_page_title_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to large_purchase_time_horizon.
        /// </summary>
        internal static string GoalLargePurchaseInfoTimeHorizonAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "large_purchase_time_horizon";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to learn_more_button_label.
        /// </summary>
        internal static string GoalLearnMoreAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "learn_more_button_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to icon_details_clause.
        /// </summary>
        internal static string GoalLearnMoreIconAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "icon_details_clause";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to goal_projection_button_label.
        /// </summary>
        internal static string GoalProjectionAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "goal_projection_button_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to goal_projection_page_header_button_back.
        /// </summary>
        internal static string GoalProjectionBackPageAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "goal_projection_page_header_button_back";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to goal_projection_request_year_input.
        /// </summary>
        internal static string GoalProjectionByYearAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "goal_projection_request_year_input";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to icon_calendar_button.
        /// </summary>
        internal static string GoalProjectionDateAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "icon_calendar_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to goal_projection_range_amount.
        /// </summary>
        internal static string GoalProjectionRangeAmountAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "goal_projection_range_amount";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to goal_projection_page_title_label.
        /// </summary>
        internal static string GoalProjectionTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "goal_projection_page_title_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to icon_tooltip.
        /// </summary>
        internal static string GoalProjectionTooltipAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "icon_tooltip";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to risk_label.
        /// </summary>
        internal static string GoalRiskTypeAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "risk_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to description_label.
        /// </summary>
        internal static string GoalSummaryDescriptionLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "description_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to title_label.
        /// </summary>
        internal static string GoalSummaryTitleLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "title_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to tooltip_button.
        /// </summary>
        internal static string GoalSummaryTooltipAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "tooltip_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to goal_projection_selected_goals.
        /// </summary>
        internal static string GoalTargetsAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "goal_projection_selected_goals";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to goal_go_further_with_label.
        /// </summary>
        internal static string GoFurtherWithLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "goal_go_further_with_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to digital_goodUntil.
        /// </summary>
        internal static string GoodUntilAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "digital_goodUntil";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to multilevelmenu_dropdown.
        /// </summary>
        internal static string GoodUntilDropdownAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "multilevelmenu_dropdown";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to multilevelmenu_dropdwon_title_label_goodUntil.
        /// </summary>
        internal static string GoodUntilTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "multilevelmenu_dropdwon_title_label_goodUntil";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to start_digital_banking_button.
        /// </summary>
        internal static string GoToApplicationAutomationID {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "start_digital_banking_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to go_to_portfolio_button_label.
        /// </summary>
        internal static string GoToPortfolioAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "go_to_portfolio_button_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to goalProjection_grow_money_image.
        /// </summary>
        internal static string GrowMoneyImageAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "goalProjection_grow_money_image";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_city_entry.
        /// </summary>
        internal static string HACityEntryAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_city_entry";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_city_error_label.
        /// </summary>
        internal static string HACityErrorLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_city_error_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_city_floating_label.
        /// </summary>
        internal static string HACityFloatingLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_city_floating_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_city_input_field.
        /// </summary>
        internal static string HACityInputFieldAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_city_input_field";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_streetAddress_entry.
        /// </summary>
        internal static string HAStreetAddressEntryAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_streetAddress_entry";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_streetAddress_error_label.
        /// </summary>
        internal static string HAStreetAddressErrorLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_streetAddress_error_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_streetAddress_floating_label.
        /// </summary>
        internal static string HAStreetAddressFloatingLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_streetAddress_floating_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_streetAddress_input_field.
        /// </summary>
        internal static string HAStreetAddressInputFieldAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_streetAddress_input_field";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_suiteOrApartment_entry.
        /// </summary>
        internal static string HASuiteOrApartmentEntryAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_suiteOrApartment_entry";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_suiteOrApartment_error_label.
        /// </summary>
        internal static string HASuiteOrApartmentErrorLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_suiteOrApartment_error_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_suiteOrApartment_floating_label.
        /// </summary>
        internal static string HASuiteOrApartmentFloatingLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_suiteOrApartment_floating_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_suiteOrApartment_input_field.
        /// </summary>
        internal static string HASuiteOrApartmentInputFieldAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_suiteOrApartment_input_field";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HazardInsuranceDetailsPage.
        /// </summary>
        internal static string HazardInsuranceAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "HazardInsuranceDetailsPage";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hazard_insurance_details_page_title_label.
        /// </summary>
        internal static string HazardInsuranceTitleAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "hazard_insurance_details_page_title_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_zipCode_entry.
        /// </summary>
        internal static string HAZipCodeEntryAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_zipCode_entry";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_zipCode_error_label.
        /// </summary>
        internal static string HAZipCodeErrorLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_zipCode_error_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_zipCode_floating_label.
        /// </summary>
        internal static string HAZipCodeFloatingLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_zipCode_floating_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha_zipCode_input_field.
        /// </summary>
        internal static string HAZipCodeInputFieldAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ha_zipCode_input_field";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_ask_evo_button_label.
        /// </summary>
        internal static string HelpCenterAskEvoAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_ask_evo_button_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to expand_icon_help_center_ask_evo_button.
        /// </summary>
        internal static string HelpCenterAskEvoRightIconAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "expand_icon_help_center_ask_evo_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_menu_button.
        /// </summary>
        internal static string HelpCenterAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_menu_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_guides_button_label.
        /// </summary>
        internal static string HelpCenterGuidesAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_guides_button_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to expand_icon_help_center_guides_button.
        /// </summary>
        internal static string HelpCenterGuidesRightIconAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "expand_icon_help_center_guides_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to header_back_button.
        /// </summary>
        internal static string HelpCenterHeaderBackButtonAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "header_back_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to header_title_label.
        /// </summary>
        internal static string HelpCenterHeaderTitleLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "header_title_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_page_title_icon.
        /// </summary>
        internal static string HelpCenterIconAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_page_title_icon";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_message_support_button_label.
        /// </summary>
        internal static string HelpCenterMessageSupportAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_message_support_button_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to expand_icon_help_center_message_support_button.
        /// </summary>
        internal static string HelpCenterMessageSupportRightIconAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "expand_icon_help_center_message_support_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to new_message_icon_button.
        /// </summary>
        internal static string HelpCenterNewMessagePageAttachAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "new_message_icon_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_page.
        /// </summary>
        internal static string HelpCenterNewMessagePageAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_page";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file_upload_success_icon.
        /// </summary>
        internal static string HelpCenterNewMessagePageBox2ViewAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "file_upload_success_icon";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file_exceed_25mb_icon.
        /// </summary>
        internal static string HelpCenterNewMessagePageBox3ViewAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "file_exceed_25mb_icon";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file_scanning_icon.
        /// </summary>
        internal static string HelpCenterNewMessagePageBoxView2AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "file_scanning_icon";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file_uploaded_icon.
        /// </summary>
        internal static string HelpCenterNewMessagePageBoxViewAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "file_uploaded_icon";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file_name.
        /// </summary>
        internal static string HelpCenterNewMessagePageFileNameAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "file_name";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file_size.
        /// </summary>
        internal static string HelpCenterNewMessagePageFileSizeAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "file_size";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_grid.
        /// </summary>
        internal static string HelpCenterNewMessagePageGridAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_grid";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to new_message_header_button.
        /// </summary>
        internal static string HelpCenterNewMessagePageHeaderAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "new_message_header_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to message_body.
        /// </summary>
        internal static string HelpCenterNewMessagePageMessageBodyAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "message_body";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to new_message_send_icon_paper_airplane2.
        /// </summary>
        internal static string HelpCenterNewMessagePagePaperAirplane2AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "new_message_send_icon_paper_airplane2";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to new_message_paper_clip1.
        /// </summary>
        internal static string HelpCenterNewMessagePagePaperClip1AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "new_message_paper_clip1";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to new_message_icon_paper_clip.
        /// </summary>
        internal static string HelpCenterNewMessagePagePaperClipAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "new_message_icon_paper_clip";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to new_message_send_text.
        /// </summary>
        internal static string HelpCenterNewMessagePageSendAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "new_message_send_text";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_stacklayout1.
        /// </summary>
        internal static string HelpCenterNewMessagePageStackLayout1AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_stacklayout1";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_icon_stacklayout2.
        /// </summary>
        internal static string HelpCenterNewMessagePageStackLayout2AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_icon_stacklayout2";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_stacklayout3_association.
        /// </summary>
        internal static string HelpCenterNewMessagePageStackLayout3AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_stacklayout3_association";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_stacklayout4_association.
        /// </summary>
        internal static string HelpCenterNewMessagePageStackLayout4AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_stacklayout4_association";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_stacklayout5.
        /// </summary>
        internal static string HelpCenterNewMessagePageStackLayout5AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_stacklayout5";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_stacklayout6.
        /// </summary>
        internal static string HelpCenterNewMessagePageStackLayout6AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_stacklayout6";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_stacklayout7.
        /// </summary>
        internal static string HelpCenterNewMessagePageStackLayout7AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_stacklayout7";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_stacklayout8.
        /// </summary>
        internal static string HelpCenterNewMessagePageStackLayout8AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_stacklayout8";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help_center_new_message_staclayout.
        /// </summary>
        internal static string HelpCenterNewMessagePageStackLayoutAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "help_center_new_message_staclayout";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to new_message_clear_file_icon_trash.
        /// </summary>
        internal static string HelpCenterNewMessagePageTrashAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "new_message_clear_file_icon_trash";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to history_date.
        /// </summary>
        internal static string HistoryDateLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "history_date";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_account_agreement_checkbox.
        /// </summary>
        internal static string HomeAddressAccountAgreementCheckboxContainerAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_account_agreement_checkbox";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_cash_sweep_checkbox.
        /// </summary>
        internal static string HomeAddressCashSweepCheckboxContainerAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_cash_sweep_checkbox";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_checkbox.
        /// </summary>
        internal static string HomeAddressCheckboxContainerAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_checkbox";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_checkbox_icon_button.
        /// </summary>
        internal static string HomeAddressCheckboxIconAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_checkbox_icon_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_checkbox_label.
        /// </summary>
        internal static string HomeAddressCheckboxLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_checkbox_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_checkbox_label_lable.
        /// </summary>
        internal static string HomeAddressCheckboxLableAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_checkbox_label_lable";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_content_description_lable.
        /// </summary>
        internal static string HomeAddressContentDescriptionLableAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_content_description_lable";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_dropdowns_error_label.
        /// </summary>
        internal static string HomeAddressDropDownsErrorLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_dropdowns_error_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_dropdowns_floating_label.
        /// </summary>
        internal static string HomeAddressDropDownsFloatingLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_dropdowns_floating_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_dropdowns_input.
        /// </summary>
        internal static string HomeAddressDropDownsInputAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_dropdowns_input";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_dropdowns_input_icon_button.
        /// </summary>
        internal static string HomeAddressDropDownsInputIconAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_dropdowns_input_icon_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to left_icon_button.
        /// </summary>
        internal static string HomeAddressHeaderLeftIconAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "left_icon_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to right_icon_button.
        /// </summary>
        internal static string HomeAddressHeaderRightIconAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "right_icon_button";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_eft_margin_agreement.
        /// </summary>
        internal static string HomeAddressMarginAgreementCheckboxContainerAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_eft_margin_agreement";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to next_btn_label.
        /// </summary>
        internal static string HomeAddressNextButtonAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "next_btn_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HomeAddress.
        /// </summary>
        internal static string HomeAddressPageAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "HomeAddress";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_page_footer.
        /// </summary>
        internal static string HomeAddressPageFooterAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_page_footer";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_state.
        /// </summary>
        internal static string HomeAddressPageStateAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_state";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_privacypolicy_checkbox.
        /// </summary>
        internal static string HomeAddressPrivacyPolicyCheckboxContainerAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_privacypolicy_checkbox";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_address_street2.
        /// </summary>
        internal static string HomeAddressRem {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_address_street2";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_addressline1.
        /// </summary>
        internal static string HomeAddressStreet2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_addressline1";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to main_title_lbl.
        /// </summary>
        internal static string HomeAddressTitleLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "main_title_lbl";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bank_label.
        /// </summary>
        internal static string HomePageBankLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "bank_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to borrow_label.
        /// </summary>
        internal static string HomePageBorrowLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "borrow_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_page_header.
        /// </summary>
        internal static string HomePageHeaderLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_page_header";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to invest_label.
        /// </summary>
        internal static string HomePageInvestLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "invest_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to plan_label.
        /// </summary>
        internal static string HomePagePlanLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "plan_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_phone_page.
        /// </summary>
        internal static string HomePhonePageAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_phone_page";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_phone_page_delete_modalpopup.
        /// </summary>
        internal static string HomePhonePageDeleteModalPopupAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_phone_page_delete_modalpopup";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_phone_page_grid.
        /// </summary>
        internal static string HomePhonePageGridAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_phone_page_grid";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_phone_page_home_phone_description_text.
        /// </summary>
        internal static string HomePhonePageHomePhoneDescriptionTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_phone_page_home_phone_description_text";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_phone_page_home_phone_entry_value.
        /// </summary>
        internal static string HomePhonePageHomePhoneEntryValueAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_phone_page_home_phone_entry_value";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_phone_page_home_phone_header_text.
        /// </summary>
        internal static string HomePhonePageHomePhoneHeaderTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_phone_page_home_phone_header_text";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_phone_page_scroll_view.
        /// </summary>
        internal static string HomePhonePageScrollViewAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_phone_page_scroll_view";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_phone_page_separator.
        /// </summary>
        internal static string HomePhonePageSeparatorAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_phone_page_separator";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to home_phone_page_submit.
        /// </summary>
        internal static string HomePhonePageSubmitAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "home_phone_page_submit";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to how_do_I_choose_label.
        /// </summary>
        internal static string HowDoIchooseLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "how_do_I_choose_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to how_projection_calculated_p1.
        /// </summary>
        internal static string HowProjectionCalculatedTextP1AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "how_projection_calculated_p1";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to how_projection_calculated_p2.
        /// </summary>
        internal static string HowProjectionCalculatedTextP2AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "how_projection_calculated_p2";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to how_projection_calculated_p3.
        /// </summary>
        internal static string HowProjectionCalculatedTextP3AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "how_projection_calculated_p3";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to how_projection_calculated_p4.
        /// </summary>
        internal static string HowProjectionCalculatedTextP4AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "how_projection_calculated_p4";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to how_projection_calculated_p5.
        /// </summary>
        internal static string HowProjectionCalculatedTextP5AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "how_projection_calculated_p5";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to how_projection_calculated_p6.
        /// </summary>
        internal static string HowProjectionCalculatedTextP6AutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "how_projection_calculated_p6";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to how_projection_calculated_title_text.
        /// </summary>
        internal static string HowthisProjectionCalculatedTitleTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "how_projection_calculated_title_text";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to how_works_BP_label.
        /// </summary>
        internal static string HowWorksnBillPayLabelAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "how_works_BP_label";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to id_verification_image_selected.
        /// </summary>
        internal static string IconIndicatorAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "id_verification_image_selected";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to icon_message_IV.
        /// </summary>
        internal static string IconMessageAutomationIdIV {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "icon_message_IV";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to image_captcha.
        /// </summary>
        internal static string ImageCaptchaAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "image_captcha";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to income_source_empty_state_search_text.
        /// </summary>
        internal static string IncomeSourceEmptyStateSearchTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "income_source_empty_state_search_text";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to income_source_empty_state_sub_text.
        /// </summary>
        internal static string IncomeSourceEmptyStateSubTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "income_source_empty_state_sub_text";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to income_source_empty_state_text.
        /// </summary>
        internal static string IncomeSourceEmptyStateTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "income_source_empty_state_text";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to income_source_name.
        /// </summary>
        internal static string IncomeSourceNameAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "income_source_name";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to income_source_next.
        /// </summary>
        internal static string IncomeSourceNextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "income_source_next";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to income_source_progress_bar.
        /// </summary>
        internal static string IncomeSourceProgressBarAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "income_source_progress_bar";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to income_source_sub_title_text.
        /// </summary>
        internal static string IncomeSourceSubTitleTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "income_source_sub_title_text";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to income_source_text.
        /// </summary>
        internal static string IncomeSourceTextAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "income_source_text";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to individual_account_description.
        /// </summary>
        internal static string IndividualAccountDescriptionAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "individual_account_description";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to individual_account_type.
        /// </summary>
        internal static string IndividualAccountTypeAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "individual_account_type";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to individual_account_type_title.
        /// </summary>
        internal static string IndividualAccountTypeTitleAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "individual_account_type_title";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to info_circle.
        /// </summary>
        internal static string InfoCircleAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "info_circle";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to input_brokerage_account_number_IV.
        /// </summary>
        internal static string InputBrokerageAccountNumberAutomationIdIV {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "input_brokerage_account_number_IV";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to input_brokerage_institution_IV.
        /// </summary>
        internal static string InputBrokerageInstitutionAutomationIdIV {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "input_brokerage_institution_IV";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to input_email_id.
        /// </summary>
        internal static string InputEmailIdAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "input_email_id";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to input_field.
        /// </summary>
        internal static string InputFieldAutomationId0 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "input_field";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to input_first_name.
        /// </summary>
        internal static string InputFirstNameAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "input_first_name";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to input_full_name.
        /// </summary>
        internal static string InputFullNameAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "input_full_name";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to input_last_name.
        /// </summary>
        internal static string InputLastNameAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "input_last_name";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to input_mobile_number.
        /// </summary>
        internal static string InputMobileNumberAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "input_mobile_number";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to input_password.
        /// </summary>
        internal static string InputPasswordAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "input_password";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to do_you_want_to_share.
        /// </summary>
        internal static string InputShareAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "do_you_want_to_share";
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to input_user_id.
        /// </summary>
        internal static string InputUserIdAutomationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "input_user_id";
            }
        }
    }
}
