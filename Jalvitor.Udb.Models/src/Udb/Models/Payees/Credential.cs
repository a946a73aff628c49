namespace Jalvitor.Udb.Models.Payees
{
    public sealed class Credential
    {
        public string Label { get; set; }
        /// <summary>The field's name as the e-bill sign-in steps send it (its label).</summary>
        [Newtonsoft.Json.JsonIgnore] public string Name { get => Label; set => Label = value; }
        /// <summary>A security question of the biller: its label is both its id and its text.</summary>
        [Newtonsoft.Json.JsonIgnore] public SecurityQuestion Question => Label == null ? null : new SecurityQuestion { QuestionId = Label, Value = Label };
        public int ListingOrder { get; set; }
        /// <summary>
        /// Zero is a valid order, so this flag marks whether ListingOrder was actually set.
        /// </summary>
        public bool ListingOrderSpecified { get; set; }
        public string Value { get; set; }
    }

    public sealed class SecurityQuestion
    {
        public string QuestionId { get; set; }
        public string Value { get; set; }
    }
}
