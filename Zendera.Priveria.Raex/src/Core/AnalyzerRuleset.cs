/*
 * Decides which rules are on, from the --rule, --rule-file and --rule-default options.
 */
using Microsoft.CodeAnalysis;

namespace Zendera.Priveria.Raex.Core;

internal class AnalyzerRuleset
{
    private readonly HashSet<string> enabledRules;
    private readonly HashSet<string> disabledRules;
    private readonly bool useDefaultEnablement;

    public AnalyzerRuleset(HashSet<string> enabledRules, HashSet<string> disabledRules, bool useDefaultEnablement)
    {
        this.enabledRules = enabledRules;
        this.disabledRules = disabledRules;
        this.useDefaultEnablement = useDefaultEnablement;
    }

    /// <summary>
    /// A disabled rule is off; once any rule is enabled, only the enabled rules are on; otherwise
    /// every rule is on, or with the default enablement only those enabled by default.
    /// </summary>
    public bool IsEnabled(DiagnosticDescriptor rule)
    {
        if (disabledRules.Contains(rule.Id))
        {
            return false;
        }

        if (enabledRules.Count > 0)
        {
            return enabledRules.Contains(rule.Id);
        }

        return !useDefaultEnablement || rule.IsEnabledByDefault;
    }
}
