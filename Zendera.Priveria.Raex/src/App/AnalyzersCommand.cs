/*
 * Lists the analyzer plugins Raex has loaded, mapping each to a view with its short name, name,
 * full class name and assembly file location; ToString prints only the short name and the name.
 */
using CommandLine;

namespace Zendera.Priveria.Raex.App
{
    [Verb("analyzers", HelpText = "Lists all analyzers available for Raëx.")]
    internal class AnalyzersCommand : ListCommandBase<AnalyzersCommand.ConsoleView>
    {
        /// <summary>Plugin view model for console output.</summary>
        public record ConsoleView(string ShortName, string Name, string Class, string Assembly)
        {
            public override string ToString()
            {
                return ShortName + ": " + Name;
            }
        }

        public override IEnumerable<ConsoleView> List(Raex raex)
        {
            return raex.AnalyzerPlugins.Select(plugin => new ConsoleView(plugin.ShortName, plugin.Name, plugin.GetType().FullName, plugin.GetType().Assembly.Location));
        }
    }
}
