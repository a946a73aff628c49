/*
 * Describes one milestone as bound from a snake_case JSON payload: text fields, three amounts, an
 * order, several loosely typed arrays and a dynamic metadata bag whose contents the class never
 * checks. Every property stores straight into its own private field with no logic, so shaping or
 * validating the values falls to whoever reads them.
 */
using Newtonsoft.Json;
using System.Dynamic;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    public sealed class AvailableMilestone
    {
        private string typeValue;
        private string nameValue;
        private string subHeaderValue;
        private string iconValue;
        private string descriptionValue;
        /// <summary>
        /// These amounts are non-nullable floats, so a missing key leaves 0, and an absent target
        /// amount, deposit or allocation cannot be told apart from a real zero.
        /// </summary>
        private float targetAmountValue;
        private float oneTimeDepositValue;
        private float recommendedCashAllocationValue;
        /// <summary>
        /// Object arrays keep each element in whatever form the deserializer produces, so readers
        /// must inspect the element types themselves.
        /// </summary>
        private object[] accountsValue;
        /// <summary>
        /// ExpandoObject lets the metadata carry any keys, read through dynamic or as an
        /// IDictionary&lt;string, object&gt;.
        /// </summary>
        private ExpandoObject metadataValue;
        private int orderValue;
        private object minVersionValue;
        private int[] toContributionYearsValue;
        private object[] fieldsValue;
        private object[] accountTypesValue;
        private object[] customOptionsValue;

        [JsonProperty("type")]
        public string Type { get { return typeValue; } set { typeValue = value; } }
        [JsonProperty("name")]
        public string Name { get { return nameValue; } set { nameValue = value; } }
        [JsonProperty("sub_header")]
        public string SubHeader { get { return subHeaderValue; } set { subHeaderValue = value; } }
        [JsonProperty("icon")]
        public string Icon { get { return iconValue; } set { iconValue = value; } }
        [JsonProperty("description")]
        public string Description { get { return descriptionValue; } set { descriptionValue = value; } }
        [JsonProperty("target_amount")]
        public float TargetAmount { get { return targetAmountValue; } set { targetAmountValue = value; } }
        [JsonProperty("one_time_deposit")]
        public float OneTimeDeposit { get { return oneTimeDepositValue; } set { oneTimeDepositValue = value; } }
        [JsonProperty("recommended_cash_allocation")]
        public float RecommendedCashAllocation { get { return recommendedCashAllocationValue; } set { recommendedCashAllocationValue = value; } }
        [JsonProperty("accounts")]
        public object[] Accounts { get { return accountsValue; } set { accountsValue = value; } }
        [JsonProperty("metadata")]
        public ExpandoObject Metadata { get { return metadataValue; } set { metadataValue = value; } }
        /// <summary>
        /// Order defaults to 0 when the key is absent, the same value as an explicit zero.
        /// </summary>
        [JsonProperty("order")]
        public int Order { get { return orderValue; } set { orderValue = value; } }
        [JsonProperty("min_version")]
        public object MinVersion { get { return minVersionValue; } set { minVersionValue = value; } }
        [JsonProperty("to_contribution_years")]
        public int[] ToContributionYears { get { return toContributionYearsValue; } set { toContributionYearsValue = value; } }
        [JsonProperty("fields")]
        public object[] Fields { get { return fieldsValue; } set { fieldsValue = value; } }
        /// <summary>
        /// Holds untyped items rather than AccountTypes instances, even though it shares that
        /// class's name.
        /// </summary>
        [JsonProperty("account_types")]
        public object[] AccountTypes { get { return accountTypesValue; } set { accountTypesValue = value; } }
        [JsonProperty("custom_options")]
        public object[] CustomOptions { get { return customOptionsValue; } set { customOptionsValue = value; } }
    }
}
