/*
 * Loads the built-in plugins and the plugins in the DLLs given with --plugin, keeping only those
 * named with --analyzer when that option is given.
 */
using System.Reflection;
using Zendera.Priveria.Raex.Analyzer.SCS;
using Zendera.Priveria.Raex.Analyzer.SonarLint;
using Zendera.Priveria.Raex.Analyzer.StyleCop;
using Zendera.Priveria.Raex.App;

namespace Zendera.Priveria.Raex.Core;

/// <summary>
/// Built-ins are created on every call, and the DLLs given with --plugin are read only when
/// LoadPlugins runs.
/// </summary>
internal class AnalyzerPluginLoader
{
    private readonly IEnumerable<string> pluginPaths;
    private readonly IEnumerable<string> enabledAnalyzers;

    public AnalyzerPluginLoader(IEnumerable<string> pluginPaths, IEnumerable<string> enabledAnalyzers)
    {
        this.pluginPaths = pluginPaths;
        this.enabledAnalyzers = enabledAnalyzers;
    }

    public List<AnalyzerPlugin> LoadPlugins()
    {
        // Built-ins come first in this fixed order, which the analyzers listing follows and which
        // decides, in Raex.RunAnalyzers, which plugin owns a rule ID that two plugins share.
        var plugins = new List<AnalyzerPlugin> { new SonarLintPlugin(), new StyleCopPlugin(), new SecurityCodeScanPlugin() };
        // A path that does not exist stops loading with a UserException naming it.
        plugins.AddRange(pluginPaths.SelectMany(LoadPluginsOfAssembly));

        var names = enabledAnalyzers.ToList();
        // No --analyzer option means every loaded plugin stays.
        if (names.Count == 0)
        {
            return plugins;
        }

        // A plugin stays when any given name equals its Name or ShortName ignoring case, so "sa"
        // keeps StyleCop through its short name "SA"; load order is kept, and a name matching no
        // plugin is ignored.
        return plugins
            .Where(plugin => names.Any(name => string.Equals(name, plugin.Name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(name, plugin.ShortName, StringComparison.OrdinalIgnoreCase)))
            .ToList();
    }

    private static IEnumerable<AnalyzerPlugin> LoadPluginsOfAssembly(string path)
    {
        if (!File.Exists(path))
        {
            throw new UserException($"Plugin file not found: {path}");
        }

        // Every concrete AnalyzerPlugin subclass in the DLL is created through its parameterless
        // constructor; the full path makes a relative --plugin path resolve against the current
        // directory.
        return Assembly.LoadFrom(Path.GetFullPath(path)).GetTypes()
            .Where(type => !type.IsAbstract && typeof(AnalyzerPlugin).IsAssignableFrom(type))
            .Select(type => (AnalyzerPlugin)Activator.CreateInstance(type)!);
    }
}
