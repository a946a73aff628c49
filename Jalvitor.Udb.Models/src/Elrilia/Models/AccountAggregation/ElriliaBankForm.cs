/*
 * One bank sign-in form: id, label, form text, row choice, and the parameter fields it lists.
 */
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaBankForm
    {
        public string Id { set; private get; }
        public string Label { set; private get; }
        public string Form { set; private get; }
        public string FieldRowChoice { set; private get; }
        public IEnumerable<ElriliaBankParameter> Parameters { set; private get; }
    }
}
