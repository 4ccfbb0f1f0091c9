/*
 * Runs the loaded plugins: lists the rules the ruleset turns on and analyses source files as one
 * library and test files as a test project that references it.
 */
using System.Collections.Immutable;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Diagnostics;
using Zendera.Priveria.Raex.Core;

namespace Zendera.Priveria.Raex;

internal class Raex
{
    /// <summary>
    /// Loading waits for first use, so a bad --plugin path fails only when plugins, rules or
    /// analysis are first asked for, and the plugins are loaded once.
    /// </summary>
    private readonly Lazy<List<AnalyzerPlugin>> analyzerPlugins;
    /// <summary>
    /// Null turns on every rule of every plugin, minus each plugin's own disabled IDs.
    /// </summary>
    private readonly AnalyzerRuleset? ruleset;

    public Raex(AnalyzerPluginLoader loader, AnalyzerRuleset? ruleset)
    {
        analyzerPlugins = new Lazy<List<AnalyzerPlugin>>(loader.LoadPlugins);
        this.ruleset = ruleset;
    }

    public List<AnalyzerPlugin> AnalyzerPlugins => analyzerPlugins.Value;

    /// <summary>
    /// Enabled rules of each plugin in plugin order, as the rules listing uses them.
    /// </summary>
    public IEnumerable<DiagnosticDescriptor> AnalyzerRules => AnalyzerPlugins.SelectMany(EnabledRules);

    public async Task<List<Diagnostic>> Analyze(List<string> sourceFiles, List<string> testFiles)
    {
        // Platform assemblies plus plugin references, one per file name; it is made a list because
        // the library reference is added to it below.
        var references = new ReferenceCollector(AnalyzerPlugins).Collect().ToList();
        var diagnostics = new List<Diagnostic>();
        if (sourceFiles.Count > 0)
        {
            // Sources are compiled as one library and analysed with isTestProject false.
            var library = Compile("Raex.Analyzed", sourceFiles, references);
            diagnostics.AddRange(await RunAnalyzers(library, false));
            // Added only after the library's own analysis, so the test compilation can resolve
            // library types such as the controller the tests create.
            references.Add(library.ToMetadataReference());
        }

        if (testFiles.Count > 0)
        {
            // Tests are analysed as their own compilation with isTestProject true, which plugins
            // can use to give a test-project configuration.
            diagnostics.AddRange(await RunAnalyzers(Compile("Raex.Analyzed.Tests", testFiles, references), true));
        }

        // Findings sort by file path with ordinal comparison, then by start offset; a finding
        // without a source tree has a null path and sorts first.
        return diagnostics
            .OrderBy(diagnostic => diagnostic.Location.SourceTree?.FilePath, StringComparer.Ordinal)
            .ThenBy(diagnostic => diagnostic.Location.SourceSpan.Start)
            .ToList();
    }

    private List<DiagnosticDescriptor> EnabledRules(AnalyzerPlugin plugin)
    {
        // With no ruleset, every rule the plugin lists is kept.
        return plugin.Diagnostics.Where(rule => ruleset?.IsEnabled(rule) ?? true).ToList();
    }

    private static CSharpCompilation Compile(string assemblyName, List<string> files, List<MetadataReference> references)
    {
        // The path argument puts the file name on each location, which the printed findings show.
        var syntaxTrees = files.Select(file => CSharpSyntaxTree.ParseText(File.ReadAllText(file), path: file));
        // A library output kind means no entry point is needed.
        return CSharpCompilation.Create(assemblyName, syntaxTrees, references,
            new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary)
                .WithSyntaxTreeOptionsProvider(new NoSyntaxTreeOptions()));
    }

    /// <summary>
    /// Runs the analyzers of every plugin with its enabled rules on and all its other rules
    /// suppressed, and keeps the findings of enabled rules that their plugin trusts.
    /// </summary>
    private async Task<List<Diagnostic>> RunAnalyzers(CSharpCompilation compilation, bool isTestProject)
    {
        // Maps a rule ID to the first plugin that enables it; TryAdd keeps that first owner when a
        // later plugin lists the same ID.
        var pluginOfRule = new Dictionary<string, AnalyzerPlugin>();
        var ruleOptions = new Dictionary<string, ReportDiagnostic>();
        var analyzers = new List<DiagnosticAnalyzer>();
        var additionalFiles = new List<AdditionalText>();
        foreach (var plugin in AnalyzerPlugins)
        {
            var enabledRules = EnabledRules(plugin);
            foreach (var rule in enabledRules)
            {
                pluginOfRule.TryAdd(rule.Id, plugin);
            }

            foreach (var analyzer in plugin.DiagnosticAnalyzers)
            {
                var ruleIds = analyzer.SupportedDiagnostics.Select(rule => rule.Id).ToList();
                foreach (var ruleId in ruleIds)
                {
                    // Enabled IDs get Warn, so they report even when off by default; every other
                    // ID an analyzer supports, including the plugin's disabled ones, is
                    // suppressed. An ID enabled by an earlier plugin also gets Warn here.
                    ruleOptions[ruleId] = pluginOfRule.ContainsKey(ruleId) ? ReportDiagnostic.Warn : ReportDiagnostic.Suppress;
                }

                // An analyzer with no enabled ID is not run at all.
                if (ruleIds.Any(pluginOfRule.ContainsKey))
                {
                    analyzers.Add(analyzer);
                }
            }

            // Each plugin receives only its own enabled rules and the project type.
            additionalFiles.AddRange(plugin.CreateAdditionalFiles(enabledRules, isTestProject));
        }

        // With nothing to run, for example when every rule is filtered out, the compilation is not
        // analysed.
        if (analyzers.Count == 0)
        {
            return new List<Diagnostic>();
        }

        var diagnostics = await compilation
            .WithOptions(compilation.Options.WithSpecificDiagnosticOptions(ruleOptions))
            .WithAnalyzers(analyzers.ToImmutableArray(), new AnalyzerOptions(additionalFiles.ToImmutableArray()))
            .GetAnalyzerDiagnosticsAsync();
        // Only IDs with an owner survive, and the owning plugin may drop a finding it cannot
        // trust, judged against the same compilation.
        return diagnostics
            .Where(diagnostic => pluginOfRule.TryGetValue(diagnostic.Id, out var plugin)
                && !plugin.IsUnreliable(diagnostic, compilation))
            .ToList();
    }

    /// <summary>
    /// Gives no per-file options; SonarLint's symbolic execution fails when a compilation has no provider.
    /// </summary>
    private sealed class NoSyntaxTreeOptions : SyntaxTreeOptionsProvider
    {
        /// <summary>
        /// Every tree counts as hand-written, so analyzers that skip generated code still report on
        /// it.
        /// </summary>
        public override GeneratedKind IsGenerated(SyntaxTree tree, CancellationToken cancellationToken) => GeneratedKind.NotGenerated;

        /// <summary>
        /// Returning false gives no per-tree override, so the severities set in RunAnalyzers
        /// decide.
        /// </summary>
        public override bool TryGetDiagnosticValue(SyntaxTree tree, string diagnosticId, CancellationToken cancellationToken, out ReportDiagnostic severity)
        {
            severity = ReportDiagnostic.Default;
            return false;
        }

        /// <summary>
        /// Likewise no global override.
        /// </summary>
        public override bool TryGetGlobalDiagnosticValue(string diagnosticId, CancellationToken cancellationToken, out ReportDiagnostic severity)
        {
            severity = ReportDiagnostic.Default;
            return false;
        }
    }
}
