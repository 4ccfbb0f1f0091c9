/*
 * Declares a contract for any type that exposes an analyzer rule set.
 */
using Zendera.Priveria.Raex.Core;

namespace Zendera.Priveria.Raex.App {
    interface RulesetProvider {
        AnalyzerRuleset Ruleset { get; }
    }
}
