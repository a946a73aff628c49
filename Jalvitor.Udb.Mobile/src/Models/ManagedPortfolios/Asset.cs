/*
 * Plain data holder for an asset's name, code, category and target allocation rate, all kept as
 * strings.
 */
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed class Asset
    {
        string _name;
        string _code;
        string _category;
        string _target_Allocation_Rate;

        public string Name { get => _name; set => _name = value; }
        public string Code { get => _code; set => _code = value; }
        public string Category { get => _category; set => _category = value; }
        /// <summary>
        /// Setter only: the rate is stored as text and no getter reads it back.
        /// </summary>
        public string Target_Allocation_Rate { set => _target_Allocation_Rate = value; }
    }
}
