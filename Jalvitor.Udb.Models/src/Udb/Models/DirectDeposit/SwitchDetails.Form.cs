/*
 * Adds the switch form's answers to the SwitchDetails and CreateTargetSwitch partial classes, and
 * two account fields plus one computed flag to BankAccount. Each form answer is a plain string
 * auto-property with no default. It stays null until a caller or deserializer sets it, and nothing
 * here checks or converts it. Each CreateTargetSwitch property shown has a same-named string
 * counterpart on SwitchDetails. SwitchDetails also holds answers that CreateTargetSwitch lacks,
 * such as City, IncomeType and mhoi.
 */
namespace Jalvitor.Udb.Models.DirectDeposit
{
    /// <summary>
    /// The switch form's answers the direct deposit review reads and sends (the payee, the income
    /// source, the account, and the form's questions as the back end names them).
    /// </summary>
    public sealed partial class SwitchDetails
    {
        /// <summary>
        /// Account and contact answers use PascalCase names, while the question answers further
        /// down keep snake_case names.
        /// </summary>
        public string AcctID { get; set; }
        public string AcctType { get; set; }
        public string Addr1 { get; set; }
        public string City { get; set; }
        public string DocName { get; set; }
        public string Email { get; set; }
        public string EmployerAddr { get; set; }
        public string EmployerName { get; set; }
        public string Fname { get; set; }
        public string IncomeType { get; set; }
        public string Lname { get; set; }
        public string NewDeposit { get; set; }
        public string NewDirectDepStatus { get; set; }
        public string PayType { get; set; }
        public string Phone { get; set; }
        public string Pin { get; set; }
        public string SwitchItem { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// Keep these names as they stand, because with default Newtonsoft.Json naming the property
        /// name is the JSON key, and a renamed property would no longer bind its answer.
        /// </summary>
        public string certain_loan_types { get; set; }
        public string do_you_have_down_payment_value { get; set; }
        public string does_partner_orig_exist { get; set; }
        public string has_divorced { get; set; }
        public string has_explored_cash_during_app_process { get; set; }
        public string has_open_heloc { get; set; }
        /// <summary>
        /// The three date answers are strings, so they keep whatever format the sender used, and
        /// readers must parse them themselves.
        /// </summary>
        public string ins_appraisal_date { get; set; }
        public string ins_bg_date { get; set; }
        public string ins_ins_date { get; set; }
        public string is_open_free_to_be_hm_cred { get; set; }
        public string is_prime_rate_negative { get; set; }
        public string loan_credit_score_picker_value { get; set; }
        public string loan_program { get; set; }
        public string margin_plus_the_score { get; set; }
        public string mhoi { get; set; }
        public string mortgage_availability_certainty_value { get; set; }
        public string primary_owner_earnest_money_value { get; set; }
        public string prime_rate { get; set; }
        public string reg_ten_documents { get; set; }
        public string sec_earn_tip_tax { get; set; }
        public string use_operation_support_title { get; set; }
    }

    /// <summary>The switch form's answers a target switch is created with (as the review copies them).</summary>
    public sealed partial class CreateTargetSwitch
    {
        /// <summary>
        /// Keep these names the same as the SwitchDetails ones, since a property renamed on only
        /// one side loses its same-named counterpart.
        /// </summary>
        public string AcctID { get; set; }
        public string Addr1 { get; set; }
        public string DocName { get; set; }
        public string Email { get; set; }
        public string EmployerAddr { get; set; }
        public string EmployerName { get; set; }
        public string Fname { get; set; }
        public string Lname { get; set; }
        public string NewDeposit { get; set; }
        public string NewDirectDepStatus { get; set; }
        public string PayType { get; set; }
        public string Phone { get; set; }
        public string Pin { get; set; }
        public string SwitchItem { get; set; }
        public string Zip { get; set; }
        public string does_partner_orig_exist { get; set; }
        public string has_divorced { get; set; }
        public string has_open_heloc { get; set; }
        public string ins_appraisal_date { get; set; }
        public string ins_bg_date { get; set; }
        public string ins_ins_date { get; set; }
        public string is_prime_rate_negative { get; set; }
        public string loan_program { get; set; }
        public string margin_plus_the_score { get; set; }
        public string prime_rate { get; set; }
        public string reg_ten_documents { get; set; }
        public string sec_earn_tip_tax { get; set; }
        public string use_operation_support_title { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>The account fields the direct deposit review's funding list names (number, id, type, a new account).</summary>
    public partial class BankAccount
    {
        public string AcctNo { get; set; }
        public string FAccountID { get; set; }
        public string AcctType { get; set; }
        public bool IsNewAccount { get; set; }
        /// <summary>
        /// Worked out on every read from IsExternalAccount and IsBusinessAccount, so it has no
        /// setter and is never stored. An external, non-business account gives true, and an
        /// external business account or any non-external one gives false.
        /// </summary>
        public bool IsExternallyLinkedNonBusinessAccount => IsExternalAccount && !IsBusinessAccount;
    }
}
