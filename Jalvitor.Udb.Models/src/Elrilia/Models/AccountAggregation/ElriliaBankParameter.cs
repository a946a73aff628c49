/*
 * One input field of a bank form: key, caption, type, size, length limit, optional flag, preset
 * options and current value.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaBankParameter
    {
        public string Key { set; private get; }
        public string Caption { set; private get; }
        /// <summary>
        /// Nullable, unlike Size, so it can be left unset.
        /// </summary>
        public int? MaxLength { set; private get; }
        public IEnumerable<ElriliaAuthParameterOption> Options { set; private get; }
        public string Type { set; private get; }
        public bool IsOptional { set; private get; }
        public int Size { set; private get; }
        public string Value { set; private get; }
    }
}
