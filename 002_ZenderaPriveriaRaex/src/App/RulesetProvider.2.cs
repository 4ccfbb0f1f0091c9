using CommandLine;

namespace Zendera.Priveria.Raex.App
{
    internal interface RulesetProvider
    {
        Core.AnalyzerRuleset Ruleset { get; }
    }
}
