namespace Zendera.Priveria.Raex.Core;

/// <summary>
/// Compares rule IDs of the form XY0123, i.e. a prefix of letters and a numeric suffix.
/// Compares by prefix and then by number.
/// </summary>
internal class RuleComparer : IComparer<string>
{
    public int Compare(string? x, string? y)
    {
        if (x == y)
        {
            return 0;
        }
        if (x == null)
        {
            return -1;
        }
        if (y == null)
        {
            return 1;
        }

        var xRuleParts = RuleParts.ParseRuleId(x);
        var yRuleParts = RuleParts.ParseRuleId(y);

        if (xRuleParts == null || yRuleParts == null)
        {
            return string.Compare(x, y);
        }

        return xRuleParts.CompareTo(yRuleParts);
    }

    private sealed record RuleParts(string prefix, int number, string suffix) : IComparable<RuleParts>
    {
        private static readonly System.Text.RegularExpressions.Regex RuleIdMatcher = new System.Text.RegularExpressions.Regex(@"^(?<prefix>[a-zA-Z]+)(?<number>\d+)(?<suffix>.*)$");

        public string prefix { get; init; } = prefix;

        public int number { get; init; } = number;

        public string suffix { get; init; } = suffix;

        public static RuleParts? ParseRuleId(string ruleId)
        {
            var match = RuleIdMatcher.Match(ruleId);
            if (!match.Success)
            {
                return null;
            }

            return new RuleParts(match.Groups["prefix"].Value, int.Parse(match.Groups["number"].Value),
                match.Groups["suffix"].Value);
        }

        public int CompareTo(RuleParts? other)
        {
            if (other == null)
            {
                return -1;
            }

            if (this == other)
            {
                return 0;
            }

            var prefixCmp = string.Compare(prefix, other.prefix);
            if (prefixCmp != 0)
            {
                return prefixCmp;
            }

            var numberCmp = number - other.number;
            if (numberCmp != 0)
            {
                return numberCmp;
            }

            return string.Compare(suffix, other.suffix);
        }
    }
}
