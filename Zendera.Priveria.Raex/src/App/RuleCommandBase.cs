/*
 * Adds rule-selection options to list commands and exposes them as an AnalyzerRuleset. The rule
 * and rule-file options fill the same two sets through their init accessors, so values from both
 * are merged. Each read of Ruleset builds a new ruleset from the current sets and the
 * default-enablement flag.
 */
using System.Collections.Generic;
using CommandLine;
using Zendera.Priveria.Raex.Core;
using Microsoft.CodeAnalysis;
using System.Linq;
using System.IO;

namespace Zendera.Priveria.Raex.App
{
    internal abstract class RuleCommandBase<T> : ListCommandBase<T>, RulesetProvider
    {
        [Option("rule", Separator = ',', Required = false, HelpText = "The ID of a rule to enable. If passed, all other rules are disabled unless the rule is prefixed with a minus or exclamation mark, then only this rule is disabled. Multiple values can be specified (as separate arguments or separated by ',')")]
        public IEnumerable<string> Rules
        {
            init => AddRules(value);
        }

        [Option("rule-file", Required = false, HelpText = "Path to a file containing a list of enabled rules. If passed, all other rules are disabled.")]
        public string RulesFile
        {
            // Each line of the file is trimmed and goes through the same prefix check as the rule
            // option, so a line "-SA1000" disables that rule, while a blank line is added as an
            // empty enabled ID.
            init => AddRules(File.ReadAllLines(value).Select(line => line.Trim()));
        }

        [Option("rule-default", Required = false, HelpText = "If passed, the default enablement of rules will be used instead of enabling all rules.")]
        public bool UseDefaultEnablement { private get; init; }
        
        private readonly HashSet<string> enabledRules = new();
        private readonly HashSet<string> disabledRules = new();
        
        public AnalyzerRuleset Ruleset => new AnalyzerRuleset(enabledRules, disabledRules, UseDefaultEnablement);

        private void AddRules(IEnumerable<string> rules)
        {
            foreach (var rule in rules)
            {
                // Only the first character is stripped: "!X" disables X, while "--X" disables
                // "-X". A repeated ID collapses into one entry in its set.
                if (rule.StartsWith('-') || rule.StartsWith('!'))
                {
                    this.disabledRules.Add(rule.Substring(1));
                }
                else
                {
                    this.enabledRules.Add(rule);

                }
            }
        }
    }
}
