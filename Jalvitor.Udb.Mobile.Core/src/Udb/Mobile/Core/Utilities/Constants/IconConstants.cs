/*
 * Defines string names, most of them beginning with "ic_", grouped by comment into checkbox and
 * radio controls, tiers of graphics and further sets. Most members are const strings whose value
 * is the member name in snake_case with an "ic_" prefix, so BankCheckArrowUp becomes
 * "ic_bank_check_arrow_up". A few values break that pattern. Near the end, public static string
 * fields with no initializer are mixed in among the constants.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The compiler copies each const value into every assembly that reads it, so an edited value
    /// takes effect in another assembly only after that assembly is rebuilt.
    /// </summary>
    public static class IconConstants
    {
        //Checkboxes and Radio buttons
        public const string RadioDisabledSelected = "ic_radio_disabled_selected";
        /// <summary>
        /// The radio values cover disabled and enabled states, each selected or unselected, plus a
        /// white-label selected variant. The state words appear in the same order in the member
        /// name and in the value.
        /// </summary>
        public const string RadioDisabledUnselected = "ic_radio_disabled_unselected";
        public const string RadioSelectedWhiteLabel = "ic_radio_selected_whitelabel";
        public const string RadioUnselected = "ic_radio_unselected";
        public const string RadioSelected = "ic_radio_selected";
        /// <summary>
        /// The checkbox values follow the same disabled and selected naming as the radio ones, but
        /// no white-label checkbox value is a const. CheckBoxSelectedWhiteLabel near the end is a
        /// static field that holds nothing until assigned.
        /// </summary>
        public const string CheckboxDisabledSelected = "ic_checkbox_disabled_selected";
        public const string CheckboxDisabledUnselected = "ic_checkbox_disabled_unselected";
        public const string CheckboxUnselected = "ic_checkbox_unselected";
        public const string CheckboxSelected = "ic_checkbox_selected";
        /// <summary>
        /// A third checkbox state besides selected and unselected.
        /// </summary>
        public const string CheckboxIndeterminate = "ic_checkbox_indeterminate";

        /// <summary>
        /// Eye and EyeHide are "ic_eye" and "ic_eye_hide"; Eye1 and EyeHide1 in tier 2 add "_1" and
        /// are different strings.
        /// </summary>
        public const string Eye = "ic_eye";
        public const string EyeHide = "ic_eye_hide";

        /// <summary>
        /// ChevronDown sits apart from ChevronLeft, ChevronRight and ChevronUp, which are listed in
        /// tier 2; all four share the "ic_chevron_" prefix.
        /// </summary>
        public const string ChevronDown = "ic_chevron_down";

        public const string MagnifyingGlass = "ic_magnifying_glass";

        //Tier 1 graphics
        public const string ActivityGraph = "ic_activity_graph";
        /// <summary>
        /// JalvitorCard, JalvitorCard1 and JalvitorCardX are three distinct values:
        /// "ic_jalvitor_card", the same with "_1", and the same with "_x".
        /// </summary>
        public const string JalvitorCard = "ic_jalvitor_card";
        public const string BankCheckArrowUp = "ic_bank_check_arrow_up";
        /// <summary>
        /// A trailing digit in the member name becomes an underscore and that digit in the value.
        /// BankCheckArrowUp1 is "ic_bank_check_arrow_up_1", a different string from
        /// BankCheckArrowUp.
        /// </summary>
        public const string BankCheckArrowUp1 = "ic_bank_check_arrow_up_1";
        public const string BankCheckPencil = "ic_bank_check_pencil";
        public const string BankCheckStack = "ic_bank_check_stack";
        public const string BankCheck = "ic_bank_check";
        public const string Bank = "ic_bank";
        public const string BarGraph = "ic_bar_graph";
        public const string Briefcase = "ic_briefcase";
        public const string CardHolder = "ic_card_holder";
        public const string Cart = "ic_cart";
        public const string CoinCents = "ic_coin_cents";
        public const string CoinCents1 = "ic_coin_cents_1";
        public const string CoinDollarSign = "ic_coin_dollar_sign";
        public const string CoinDollarSign1 = "ic_coin_dollar_sign_1";
        public const string Coins = "ic_coins";
        public const string CreditCard = "ic_credit_card";
        public const string DollarArrowBack = "ic_dollar_arrow_back";
        public const string DollarArrowForward = "ic_dollar_arrow_forward";
        public const string DollarArrowForward1 = "ic_dollar_arrow_forward_1";
        public const string DollarBill = "ic_dollar_bill";
        public const string DollarBillArrowForward = "ic_dollar_bill_arrow_forward";
        public const string DollarBillCut = "ic_dollar_bill_cut";
        public const string DollarBillStack = "ic_dollar_bill_stack";
        public const string DollarBillStack1 = "ic_dollar_bill_stack_1";
        public const string LineGraph = "ic_line_graph";
        public const string MoneyHand = "ic_money_hand";
        public const string Odometer = "ic_odometer";
        public const string Percent = "ic_percent";
        public const string PieChart = "ic_pie_chart";
        public const string Piggy = "ic_piggy";
        public const string Vault = "ic_vault";

        //Tier 2 graphics
        public const string AddressBook = "ic_address_book";
        public const string ArrowBack = "ic_arrow_back";
        /// <summary>
        /// ArrowBack2 ends in "_2" beside the unsuffixed ArrowBack; the same rule yields
        /// "ic_fingerprint_2", "ic_phone_2" and "ic_tile_2" below.
        /// </summary>
        public const string ArrowBack2 = "ic_arrow_back_2";
        public const string ArrowForward = "ic_arrow_forward";
        public const string ArrowsCircular = "ic_arrows_circular";
        public const string ArrowsHorizontal = "ic_arrows_horizontal";
        public const string Backspace = "ic_backspace";
        public const string Bell = "ic_bell";
        public const string Box = "ic_box";
        public const string BoxArrowDown = "ic_box_arrow_down";
        public const string Building = "ic_building";
        public const string Bullhorn = "ic_bullhorn";
        public const string Calculator = "ic_calculator";
        public const string CalculatorCheck = "ic_calculator_check";
        public const string Calendar = "ic_calendar";
        public const string CalendarCheck = "ic_calendar_check";
        /// <summary>
        /// Camera1 is declared before Camera; declaration order has no effect on any value.
        /// </summary>
        public const string Camera1 = "ic_camera_1";
        public const string Camera = "ic_camera";
        public const string Car = "ic_car";
        public const string CheckCircle1 = "ic_check_circle_1";
        public const string CheckCircle = "ic_check_circle";
        public const string Checkmark = "ic_checkmark";
        public const string ChevronLeft = "ic_chevron_left";
        public const string ChevronRight = "ic_chevron_right";
        public const string ChevronUp = "ic_chevron_up";
        public const string Clipboard = "ic_clipboard";
        public const string ClipboardCheck = "ic_clipboard_check";
        public const string Clock1 = "ic_clock_1";
        public const string Clock = "ic_clock";
        public const string ClockArrow = "ic_clock_arrow";
        public const string ClockCircularArrow = "ic_clock_circular_arrow";
        public const string CoffeeCup = "ic_coffee_cup";
        public const string Cog1 = "ic_cog_1";
        public const string Cog = "ic_cog";
        public const string Condo = "ic_condo";
        public const string Coronavirus = "ic_coronavirus";
        public const string Disk = "ic_disk";
        public const string Download = "ic_download";
        public const string EllipsesHorizontal = "ic_ellipses_horizontal";
        public const string EllipsesVertical = "ic_ellipses_vertical";
        public const string Envelope = "ic_envelope";
        public const string EnvelopeCheck = "ic_envelope_check";
        public const string EnvelopeX = "ic_envelope_x";
        /// <summary>
        /// Digits inside a name are kept in the value: Error404 is "ic_error_404".
        /// </summary>
        public const string Error404 = "ic_error_404";
        public const string ErrorGeneral = "ic_error_general";
        public const string ErrorHoldingPhone = "ic_error_holding_phone";
        public const string ExclamationCircle1 = "ic_exclamation_circle_1";
        public const string ExclamationCircle = "ic_exclamation_circle";
        public const string ExclamationTriangle1 = "ic_exclamation_triangle_1";
        public const string ExclamationTriangle = "ic_exclamation_triangle";
        public const string ExpandColumn = "ic_expand_column";
        public const string ExpandRow = "ic_expand_row";
        public const string Eye1 = "ic_eye_1";
        public const string EyeHide1 = "ic_eye_hide_1";
        public const string FaceId = "ic_face_id";
        public const string File = "ic_file";
        public const string FileBlank = "ic_file_blank";
        public const string FilePdf = "ic_file_pdf";
        public const string FilePlus = "ic_file_plus";
        public const string FileRibbon = "ic_file_ribbon";
        public const string FilterFunnel = "ic_filter_funnel";
        public const string FilterSlider = "ic_filter_slider";
        public const string Fingerprint = "ic_fingerprint";
        public const string Fingerprint2 = "ic_fingerprint_2";
        public const string Flag1 = "ic_flag_1";
        public const string Flag = "ic_flag";
        public const string Folder = "ic_folder";
        public const string FoodAndDrink = "ic_food_and_drink";
        public const string Gavel = "ic_gavel";
        public const string GrowMoney = "ic_grow_money";
        public const string Hamburger = "ic_hamburger";
        public const string HandSanitizer = "ic_hand_sanitizer";
        public const string Headset = "ic_headset";
        public const string Heart1 = "ic_heart_1";
        public const string Heart = "ic_heart";
        public const string HiRiseCondo = "ic_hi_rise_condo";
        public const string Home1 = "ic_home_1";
        public const string Home = "ic_home";
        public const string HomeCheck = "ic_home_check";
        public const string HomeX = "ic_home_x";
        public const string Hourglass = "ic_hourglass";
        public const string InfoCircle1 = "ic_info_circle_1";
        public const string InfoCircle = "ic_info_circle";
        public const string Leaf = "ic_leaf";
        public const string LightBulb = "ic_light_bulb";
        public const string LocationPin1 = "ic_location_pin_1";
        public const string LocationPin = "ic_location_pin";
        public const string Lock1 = "ic_lock_1";
        public const string Lock = "ic_lock";
        public const string LogIn = "ic_log_in";
        public const string LogOut = "ic_log_out";
        public const string MagnifyMinus = "ic_magnify_minus";
        public const string MagnifyPlus = "ic_magnify_plus";
        public const string Microphone = "ic_microphone";
        public const string Minus = "ic_minus";
        public const string MinusCircle1 = "ic_minus_circle_1";
        public const string MinusCircle = "ic_minus_circle";
        public const string MobilePhone = "ic_mobile_phone";
        public const string MobilePhoneCheck = "ic_mobile_phone_check";
        public const string MobilePhoneX = "ic_mobile_phone_x";
        /// <summary>
        /// N95Mask becomes "ic_n95_mask", with the letter and digits kept together in one segment.
        /// </summary>
        public const string N95Mask = "ic_n95_mask";
        public const string NewWindow = "ic_new_window";
        /// <summary>
        /// None is the real string "ic_none", not null or empty. Code that treats null as having no
        /// icon will not treat this value that way.
        /// </summary>
        public const string None = "ic_none";
        public const string PaperAirplane1 = "ic_paper_airplane_1";
        public const string PaperAirplane = "ic_paper_airplane";
        /// <summary>
        /// PaperAirplane has four distinct values: unsuffixed, "_1", "_2" and "_3". Tile, Tile1,
        /// Tile2 and Tile3 follow the same pattern.
        /// </summary>
        public const string PaperAirplane2 = "ic_paper_airplane_2";
        public const string PaperAirplane3 = "ic_paper_airplane_3";
        public const string PaperClip = "ic_paper_clip";
        public const string Pencil1 = "ic_pencil_1";
        public const string Pencil = "ic_pencil";
        public const string PencilWriting = "ic_pencil_writing";
        public const string PencilWriting2 = "ic_pencil_writing_2";
        public const string Phone = "ic_phone";
        public const string Phone2 = "ic_phone_2";
        public const string PhoneCheck = "ic_phone_check";
        public const string PhoneX = "ic_phone_x";
        public const string Picture = "ic_picture";
        public const string Plus = "ic_plus";
        public const string PlusCircle1 = "ic_plus_circle_1";
        public const string PlusCircle = "ic_plus_circle";
        public const string Present = "ic_present";
        public const string Presentation = "ic_presentation";
        public const string Printer = "ic_printer";
        public const string PuzzlePiece = "ic_puzzle_piece";
        public const string QuestionCircle1 = "ic_question_circle_1";
        public const string QuestionCircle = "ic_question_circle";
        public const string Redo = "ic_redo";
        public const string Ribbon = "ic_ribbon";
        public const string Satellite = "ic_satellite";
        public const string Scale = "ic_scale";
        public const string Scroll = "ic_scroll";
        public const string Share = "ic_share";
        public const string SocialDistance = "ic_social_distance";
        public const string SpeechBubble = "ic_speech_bubble";
        public const string SpeechBubble2 = "ic_speech_bubble_2";
        public const string SpeechBubbles = "ic_speech_bubbles";
        public const string Star1 = "ic_star_1";
        public const string Star = "ic_star";
        public const string Sun = "ic_sun";
        public const string Tag1 = "ic_tag_1";
        public const string Tag = "ic_tag";
        public const string ThumbsDown = "ic_thumbs_down";
        public const string ThumbsUp = "ic_thumbs_up";
        public const string Ticket = "ic_ticket";
        public const string Tile1 = "ic_tile_1";
        public const string Tile = "ic_tile";
        public const string Tile2 = "ic_tile_2";
        public const string Tile3 = "ic_tile_3";
        public const string ToiletPaper = "ic_toilet_paper";
        public const string Trading = "ic_trading";
        public const string Trash = "ic_trash";
        public const string Undo = "ic_undo";
        public const string Unlock1 = "ic_unlock_1";
        public const string Unlock = "ic_unlock";
        public const string Upload = "ic_upload";
        public const string User1 = "ic_user_1";
        public const string User = "ic_user";
        public const string UserAdd = "ic_user_add";
        public const string UserCheck = "ic_user_check";
        public const string UserCog = "ic_user_cog";
        public const string Users = "ic_users";
        public const string Video = "ic_video";
        public const string VideoChat = "ic_video_chat";
        public const string WashHands = "ic_wash_hands";
        /// <summary>
        /// Single-letter names follow the rule too: X is "ic_x" and XCircle is "ic_x_circle".
        /// </summary>
        public const string X = "ic_x";
        public const string XCircle1 = "ic_x_circle_1";
        public const string XCircle = "ic_x_circle";

        //Tier 2 color only graphics
        public const string T2ColorBankCheckStack = "ic_t2_color_bank_check_stack";
        /// <summary>
        /// Each of the 21 T2Color values has a T2Mono counterpart below with the same suffix,
        /// differing only in the "color" or "mono" segment. For example, T2ColorPiggy is
        /// "ic_t2_color_piggy" and T2MonoPiggy is "ic_t2_mono_piggy".
        /// </summary>
        public const string T2ColorBarGraph = "ic_t2_color_bar_graph";
        public const string T2ColorBriefcase = "ic_t2_color_briefcase";
        public const string T2ColorCar = "ic_t2_color_car";
        public const string T2ColorCds = "ic_t2_color_cds";
        public const string T2ColorCreditCard = "ic_t2_color_credit_card";
        public const string T2ColorDollarBillStack = "ic_t2_color_dollar_bill_stack";
        public const string T2ColorFolders = "ic_t2_color_folders";
        public const string T2ColorHome = "ic_t2_color_home";
        public const string T2ColorImage = "ic_t2_color_image";
        public const string T2ColorIsland = "ic_t2_color_island";
        public const string T2ColorLineGraph = "ic_t2_color_line_graph";
        public const string T2ColorMoneyHand = "ic_t2_color_money_hand";
        public const string T2ColorPieChart = "ic_t2_color_pie_chart";
        public const string T2ColorPiggy = "ic_t2_color_piggy";
        public const string T2ColorPresent = "ic_t2_color_present";
        public const string T2ColorTile = "ic_t2_color_tile";
        public const string T2ColorUmbrella = "ic_t2_color_umbrella";
        public const string T2ColorUser = "ic_t2_color_user";
        public const string T2ColorUserGroup = "ic_t2_color_user_group";
        public const string T2ColorUsers = "ic_t2_color_users";

        //Tier 2 mono only graphics
        public const string T2MonoBankCheckStack = "ic_t2_mono_bank_check_stack";
        /// <summary>
        /// This list matches the color list entry for entry and in the same order.
        /// </summary>
        public const string T2MonoBarGraph = "ic_t2_mono_bar_graph";
        public const string T2MonoBriefcase = "ic_t2_mono_briefcase";
        public const string T2MonoCar = "ic_t2_mono_car";
        public const string T2MonoCds = "ic_t2_mono_cds";
        public const string T2MonoCreditCard = "ic_t2_mono_credit_card";
        public const string T2MonoDollarBillStack = "ic_t2_mono_dollar_bill_stack";
        public const string T2MonoFolders = "ic_t2_mono_folders";
        public const string T2MonoHome = "ic_t2_mono_home";
        public const string T2MonoImage = "ic_t2_mono_image";
        public const string T2MonoIsland = "ic_t2_mono_island";
        public const string T2MonoLineGraph = "ic_t2_mono_line_graph";
        public const string T2MonoMoneyHand = "ic_t2_mono_money_hand";
        public const string T2MonoPieChart = "ic_t2_mono_pie_chart";
        public const string T2MonoPiggy = "ic_t2_mono_piggy";
        public const string T2MonoPresent = "ic_t2_mono_present";
        public const string T2MonoTile = "ic_t2_mono_tile";
        public const string T2MonoUmbrella = "ic_t2_mono_umbrella";
        public const string T2MonoUser = "ic_t2_mono_user";
        public const string T2MonoUserGroup = "ic_t2_mono_user_group";
        public const string T2MonoUsers = "ic_t2_mono_users";

        //Tier 3 graphics
        public const string T3Briefcase = "ic_t3_briefcase";
        /// <summary>
        /// The tier 3 values start with "ic_t3_". T3Cd is the singular "ic_t3_cd", while both tier
        /// 2 sets use "cds", so the two suffixes are not interchangeable.
        /// </summary>
        public const string T3Car = "ic_t3_car";
        public const string T3Cd = "ic_t3_cd";
        public const string T3Checking = "ic_t3_checking";
        public const string T3ClipBoard = "ic_t3_clip_board";
        public const string T3GiveMoney = "ic_t3_give_money";
        public const string T3Groceries = "ic_t3_groceries";
        public const string T3House = "ic_t3_house";
        public const string T3PieChart = "ic_t3_pie_chart";
        public const string T3Piggy = "ic_t3_piggy";
        /// <summary>
        /// T3Trading and T3GrowMoney differ from Trading and GrowMoney only by the "t3_" segment.
        /// </summary>
        public const string T3Trading = "ic_t3_trading";
        public const string T3Vacation = "ic_t3_vacation";
        public const string T3GrowMoney = "ic_t3_grow_money";
        public const string T3MoneyBag = "ic_t3_money_bag";

        /// <summary>
        /// Here the member names do not spell the values: Decrease is "ic_valmove_decrease" and
        /// Equal is the plural "ic_valmove_equals".
        /// </summary>
        public const string Decrease = "ic_valmove_decrease";
        public const string Increase = "ic_valmove_increase";
        public const string Equal = "ic_valmove_equals";
        public const string PlanHeart = "ic_plan_heart";
        public const string JalvitorHeader = "ic_jalvitor_header";

        //External Account Graphics
        public const string ResultsApproved = "ic_results_approved";
        /// <summary>
        /// The four result values share the "ic_results_" prefix, and ResultsDeclinedOther adds
        /// "_other" to ResultsDeclined.
        /// </summary>
        public const string ResultsPending = "ic_results_pending";
        public const string ResultsDeclined = "ic_results_declined";
        public const string ResultsDeclinedOther = "ic_results_declined_other";

        /// <summary>
        /// The T1 prefix yields "ic_t1_", so T1Odometer and T1BarGraph are different strings from
        /// the tier 1 Odometer and BarGraph.
        /// </summary>
        public const string T1Odometer = "ic_t1_odometer";
        public const string T1BarGraph = "ic_t1_bar_graph";
        public const string T1CdMaturity = "ic_t1_cd_maturity";
        public const string T1PaymentDue = "ic_t1_payment_due";
        public const string T1PaymentOverdue = "ic_t1_payment_overdue";

        //Graphics More Jalvitor
        public const string GraphicCashSweep = "ic_graphic_cash_sweep";

        public const string Primary = "ic_primary";
        public const string Wallet = "ic_wallet";
        public const string CoinHand = "ic_coin_hand";
        public const string Merge = "ic_merge";
        public const string Split = "ic_split";
        public const string ShortSell = "ic_short_sell";
        public const string ShortInterest = "ic_short_interest";
        public const string PriceTag = "ic_price_tag";
        /// <summary>
        /// T3Mortgage, T3CI and CardInEnvelope have no "ic_" prefix. The first two also do not echo
        /// their member names: T3Mortgage is "home_loan" and T3CI is "small_business_loan".
        /// </summary>
        public const string T3Mortgage = "home_loan";
        public const string T3CI = "small_business_loan";
        public const string JalvitorCardX = "ic_jalvitor_card_x";
        public const string CardInEnvelope = "card_in_envelope";
        public const string TriangleDown = "ic_triangle_down";
        public const string TriangleUp = "ic_triangle_up";
        /// <summary>
        /// The value holds more than the name shows: "ic_empty_search_direct_deposit".
        /// </summary>
        public const string EmptySearch = "ic_empty_search_direct_deposit";

        /// <summary>
        /// From here on, members without an initializer are mutable public static fields, not
        /// constants. Each reads as null until some code assigns it, and any assignment is seen by
        /// every reader. None of them can be used where a compile-time constant is required, such
        /// as a switch case label.
        /// </summary>
        public static string ExternalAccountFormat;
        public static string InvestSucess;
        public static string InvestCongrats;
        public static string WentWrong;
        public static string MaintenanceTooltipImage;
        public static string InvestModelsAndHoldingsEmpty;
        public static string InvestHoldingsEmpty;
        /// <summary>
        /// BagHand and Global are consts with the "ic_t2_" prefix even though they sit outside the
        /// tier 2 blocks.
        /// </summary>
        public const string BagHand = "ic_t2_bag_hand";
        public const string Global = "ic_t2_global";
        public const string ProductsServices = "ic_products_services";
        public static string PlanProductServices;
        public static string BankProductServices;
        public static string InvestProductServices;
        public static string BarrowProductServices;
        public static string BalanceSnapshotAddAlerts;
        public static string GetCheckClearedAddAlerts;
        public static string HighBalenceAddAlerts;
        public static string LargeDipositAddAlerts;
        public static string LargeWithdrawalAddAlerts;
        public static string LowBalanceAddAlerts;
        public static string StatementsAddAlerts;
        public static string TaxFormsAddAlerts;
        public static string BorrowProductServices;
        /// <summary>
        /// MessageReply does not follow the name rule; its value is "ic_reply".
        /// </summary>
        public const string MessageReply = "ic_reply";
        public static string NestEgg;
        public static string HighBalanceAddAlerts;
        public static string LargeDepositAddAlerts;
        public static string SecurityQuestions;
        public static string ExpandedView;
        public static string CheckBoxSelectedWhiteLabel;
        public static string PastDueCalendar;
        /// <summary>
        /// Consts and static fields alternate in this stretch. Only members with an initializer,
        /// such as JalvitorCard1, Wifi and Groceries, have a value at compile time.
        /// </summary>
        public const string JalvitorCard1 = "ic_jalvitor_card_1";
        public const string Wifi = "ic_wifi";
        public const string Groceries = "ic_groceries";
        public static string Novafi;
        public static string LexmanAdvisors;
        public static string blankAccount;
        public static string MoveMoney;
        public static string Paybills;
        public static string Deposit;
        public static string img_illustrationArea;
        public static string img_investorcheckingODL;
    }
}
