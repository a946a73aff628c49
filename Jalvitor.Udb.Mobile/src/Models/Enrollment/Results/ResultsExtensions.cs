using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared
{
    /// <summary>
    /// The results screen's readings of the answer's texts: a product, decision status and reason by
    /// name (or description), a path ending in "/", JSON read as a type, a confirmation number's
    /// document part; and of products: whether the bundle opens one, and its step.
    /// </summary>
    public static class ResultsExtensions
    {
        /// <summary>The enum member the text names (by name or description, any case); the default when none.</summary>
        static TEnum ParseEnum<TEnum>(string text) where TEnum : struct, Enum
        {
            if (string.IsNullOrWhiteSpace(text))
                return default;
            var value = text.Trim();
            if (Enum.TryParse(value, true, out TEnum parsed) && Enum.IsDefined(typeof(TEnum), parsed))
                return parsed;
            foreach (var field in typeof(TEnum).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (string.Equals(field.GetCustomAttribute<DescriptionAttribute>()?.Description, value, StringComparison.OrdinalIgnoreCase))
                    return (TEnum)field.GetValue(null);
            return default;
        }

        public static ProductType ToProductType(this string text) => ParseEnum<ProductType>(text);

        public static DecisionStatusEnum ToDecisionStatusEnum(this string text) => ParseEnum<DecisionStatusEnum>(text);

        public static DecisionReasonEnum ToDecisionReasonEnum(this string text) => ParseEnum<DecisionReasonEnum>(text);

        /// <summary>The order's product: its code, else its name.</summary>
        public static ProductType GetProduct(this ProductOrder order)
            => order == null ? default : !string.IsNullOrEmpty(order.ProductCode) ? order.ProductCode.ToProductType() : order.ProductName.ToProductType();

        /// <summary>The product the application JSON names (its product code, product or product type entry).</summary>
        public static ProductType GetProduct(this string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                return default;
            try
            {
                var token = JToken.Parse(json);
                if (token.Type == JTokenType.String)
                    return GetProduct(token.Value<string>());
                foreach (var name in new[] { "ProductCode", "Product", "ProductType" })
                {
                    var entry = token.SelectToken(name) ?? (token as JObject)?.Properties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))?.Value;
                    if (entry != null && entry.Type == JTokenType.String)
                        return entry.Value<string>().ToProductType();
                }
                return default;
            }
            catch (JsonReaderException)
            {
                return json.ToProductType();
            }
        }

        /// <summary>The path with one "/" at its end.</summary>
        public static string AppendForwardSlash(this string path) => (path ?? string.Empty).TrimEnd('/') + "/";

        public static T Deserialize<T>(this string json) => string.IsNullOrWhiteSpace(json) ? default : JsonConvert.DeserializeObject<T>(json);

        /// <summary>The confirmation number's document part: the text after its first "-" ("prefix-number_xid"), else the number.</summary>
        public static string ConfirmationDocumentSplit(this string confirmationNumber)
        {
            if (string.IsNullOrEmpty(confirmationNumber))
                return null;
            var dash = confirmationNumber.IndexOf('-');
            return dash < 0 ? confirmationNumber : confirmationNumber.Substring(dash + 1);
        }

        /// <summary>The items the selector reads (without throwing, to a set value).</summary>
        public static IEnumerable<T> OnSuccessWith<T, TResult>(this IEnumerable<T> source, Func<T, TResult> selector)
        {
            foreach (var item in source ?? Enumerable.Empty<T>())
            {
                bool read;
                try
                {
                    read = !EqualityComparer<TResult>.Default.Equals(selector(item), default);
                }
                catch (Exception)
                {
                    read = false;
                }
                if (read)
                    yield return item;
            }
        }

        /// <summary>Whether the orders hold the product.</summary>
        public static bool Contains(this IEnumerable<ProductOrder> orders, ProductType product) => orders?.Any(order => order.GetProduct() == product) == true;

        /// <summary>Where the product's order stands among the orders (-1 when none is of it).</summary>
        public static int IndexOf(this List<ProductOrder> orders, ProductType product) => orders?.FindIndex(order => order.GetProduct() == product) ?? -1;

        /// <summary>Whether the bundle opens the product.</summary>
        public static bool IsInBundle(this ProductType product, CurrentBundlingApplication bundlingApplication) => bundlingApplication?.IsInBundleProduct(product) == true;

        /// <summary>The step of the product in the bundle (the first when no bundle is given or it holds none).</summary>
        public static int FindStepOfProduct(this ProductType product, CurrentBundlingApplication bundlingApplication)
            => bundlingApplication?.FindStepBy(product)?.Step ?? 0;

        /// <summary>Whether the decision waits (pending, in review, escalated).</summary>
        public static bool IsPending(this DecisionStatusEnum status)
            => status.ToString().IndexOf("Pending", StringComparison.OrdinalIgnoreCase) >= 0
               || status.ToString().IndexOf("Review", StringComparison.OrdinalIgnoreCase) >= 0
               || string.Equals(status.ToString(), "ESCALATE", StringComparison.OrdinalIgnoreCase);
    }
}
