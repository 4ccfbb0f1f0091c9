using CommandLine;
using Zendera.Priveria.Raex.Core;

namespace Zendera.Priveria.Raex.App;

/// <summary>
/// Lists information about all loaded analyzers.
/// </summary>
[Verb("analyzers", HelpText = "Lists all analyzers available for Raëx.")]
internal class AnalyzersCommand : ListCommandBase<AnalyzersCommand.ConsoleView>
{
    public override IEnumerable<ConsoleView> List(Raex raex)
    {
        return raex.AnalyzerPlugins.Select(plugin =>
            new ConsoleView(plugin.ShortName, plugin.Name, plugin.GetType().FullName!,
                plugin.GetType().Assembly.Location)
        );
    }

    /// <summary>
    /// Set of information to be printed on the console for an analyzer plugin.
    /// </summary>
    public record ConsoleView(string ShortName, string Name, string Class, string Assembly)
    {
        public override string ToString()
        {
            return $"{ShortName}: {Name}";
        }
    }
}
