using CommandLine;

namespace Zendera.Priveria.Raex.App;

/// <summary>
/// Base class for commands.
/// </summary>
internal abstract class CommandBase
{
    /// <summary>
    /// The paths to the plugins that should be loaded.
    /// </summary>
    [Option("plugin",
        HelpText =
            "The path to a analyzer plugin dll. Multiple values can be specified (as separate arguments or separated by ',').",
        Required = false, Separator = ',')]
    public IEnumerable<string> PluginPaths { get; set; }

    /// <summary>
    /// The analyzers that should be enabled.
    /// </summary>
    [Option("analyzer", HelpText = "Restricts analysis to the enabled analyzers. Analyzer name matching is case-insensitive.", Required = false,
        Separator = ',')]
    public IEnumerable<string> EnabledAnalyzers { get; set; }

    /// <summary>
    /// Executes the command.
    /// </summary>
    public abstract void Execute(App app, Raex raex);
}
