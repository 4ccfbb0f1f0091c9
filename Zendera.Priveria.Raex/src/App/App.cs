/*
 * Parses the arguments into one of five verb commands and runs the chosen one with a Raex built
 * from that command's plugin paths, enabled analyzers and, when the command supplies one, its
 * ruleset. The exit code is 0 on success or on a help or version request, and 1 on any other parse
 * error or a UserException.
 */
using Zendera.Priveria.Raex.Core;
using CommandLine;

namespace Zendera.Priveria.Raex.App;

/// <summary>
/// The main application class.
/// </summary>
internal class App
{
    public TextWriter Out { get; init; } = Console.Out;

    public TextWriter Error { get; init; } = Console.Error;

    /// <summary>
    /// Runs the command line parser.
    /// </summary>
    /// <param name="args">The program arguments.</param>
    /// <returns>The return code of the final command.</returns>
    public int Run(params string[] args)
    {
        // Parser help output goes to Out, so replacing Out also captures help text.
        return new Parser(config => config.HelpWriter = Out)
            .ParseArguments<AnalyzeCommand, AnalyzersCommand, RulesCommand, CheckMappingsCommand, ReferenceAssembliesCommand>(args)
            .MapResult(
                (CommandBase command) =>
                {
                    try
                    {
                        ExecuteCommand(command);
                    }
                    catch (UserException e)
                    {
                        // Only UserException is turned into a message and exit code 1; any other
                        // exception propagates out of Run.
                        Error.WriteLine(e.Message);
                        return 1;
                    }
                    return 0;
                },
                errors => errors.Any(error => error is HelpVerbRequestedError || error is VersionRequestedError) ? 0 : 1
            );
    }

    private void ExecuteCommand(CommandBase command)
    {
        // Stays null for commands that do not implement RulesetProvider, and that null is passed
        // on to Raex.
        AnalyzerRuleset? ruleset = null;
        if (command is RulesetProvider rulesetProvider)
        {
            ruleset = rulesetProvider.Ruleset;
        }

        command.Execute(this,
            new Raex(new AnalyzerPluginLoader(command.PluginPaths, command.EnabledAnalyzers), ruleset));
    }
}
