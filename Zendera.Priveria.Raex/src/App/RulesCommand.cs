/*
 * Lists the descriptors from raex.AnalyzerRules as "Id: Title" lines, ordered by ID through
 * RuleComparer, and inherits the rule options.
 */
using System.Collections.Generic;
using System.Linq;
using CommandLine;
using Zendera.Priveria.Raex.Core;
using Microsoft.CodeAnalysis;

namespace Zendera.Priveria.Raex.App
{
    [Verb("rules", HelpText = "Lists all rules supported by the enabled analyzers.")]
    internal class RulesCommand : RuleCommandBase<DiagnosticDescriptor>
    {
        public override IEnumerable<DiagnosticDescriptor> List(Raex raex)
        {
            // OrderBy is deferred, so the sorting happens when the result is rendered.
            return raex.AnalyzerRules.OrderBy(rule => rule.Id, new RuleComparer());
        }

        public override string AsString(DiagnosticDescriptor rule)
        {
            return $"{rule.Id}: {rule.Title}";
        }
    }
}
