/*
 * Orders rule identifiers naturally: Compare splits each ID into a letter prefix, a number and the
 * remaining suffix, then compares prefix, number and suffix in that order, so "S101" sorts before
 * "S1000", where a plain text comparison would put "S1000" first.
 */
using System.Text.RegularExpressions;

namespace Zendera.Priveria.Raex.Core;

internal class RuleComparer : IComparer<string>
{
    public int Compare(string? x, string? y)
    {
        if (x == y)
        {
            return 0;
        }

        // Past the equality check at most one side is null, and null sorts before any string.
        if (x == null)
        {
            return -1;
        }

        if (y == null)
        {
            return 1;
        }

        RuleParts? xParts = RuleParts.ParseRuleId(x);
        RuleParts? yParts = RuleParts.ParseRuleId(y);

        // If either ID lacks a leading run of letters followed by digits, the pair falls back to
        // plain string comparison.
        if (xParts == null || yParts == null)
        {
            return string.Compare(x, y);
        }

        return xParts.CompareTo(yParts);
    }

    private sealed record RuleParts(string prefix, int number, string suffix) : IComparable<RuleParts>
    {
        private static readonly Regex RuleIdMatcher =
            new(@"^(?<prefix>[a-zA-Z]+)(?<number>\d+)(?<suffix>.*)$");

        public static RuleParts? ParseRuleId(string ruleId)
        {
            var match = RuleIdMatcher.Match(ruleId);
            if (!match.Success)
            {
                return null;
            }

            return new(match.Groups["prefix"].Value, int.Parse(match.Groups["number"].Value),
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

            var prefixComparison = string.Compare(prefix, other.prefix);
            if (prefixComparison != 0)
            {
                return prefixComparison;
            }

            // The sign of the difference carries the order: for S101 against S1000 it is -899.
            var numberComparison = number - other.number;
            if (numberComparison != 0)
            {
                return numberComparison;
            }

            return string.Compare(suffix, other.suffix);
        }
    }
}
