/*
 * Base of the built-in plugins and of the plugins loaded with --plugin: a plugin names itself,
 * gives its analyzers and the rule IDs that stay off, and may add metadata references,
 * additional files and a test for findings it cannot trust.
 */
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Diagnostics;

namespace Zendera.Priveria.Raex;

public abstract class AnalyzerPlugin
{
    public abstract string Name { get; }

    public abstract string ShortName { get; }

    public abstract List<DiagnosticAnalyzer> DiagnosticAnalyzers { get; }

    /// <summary>
    /// Rule IDs that are never reported or listed.
    /// </summary>
    public abstract HashSet<string> DisabledDiagnostics { get; }

    public virtual List<MetadataReference> AnalysisReferences => new();

    /// <summary>
    /// The rules of all analyzers, one per ID, without the disabled ones.
    /// </summary>
    public IEnumerable<DiagnosticDescriptor> Diagnostics
    {
        get
        {
            var disabledDiagnostics = DisabledDiagnostics;
            return DiagnosticAnalyzers
                .SelectMany(analyzer => analyzer.SupportedDiagnostics)
                .DistinctBy(rule => rule.Id)
                .Where(rule => !disabledDiagnostics.Contains(rule.Id))
                .ToList();
        }
    }

    public virtual bool IsUnreliable(Diagnostic diagnostic, Compilation compilation) => false;

    public virtual List<AdditionalText> CreateAdditionalFiles(IReadOnlyCollection<DiagnosticDescriptor> enabledRules, bool isTestProject) => new();

    /// <summary>
    /// Creates an instance of every concrete analyzer in the assembly that declares C# support.
    /// Types that cannot load, such as code fixes needing the absent Workspaces assembly, are skipped.
    /// </summary>
    protected static IEnumerable<DiagnosticAnalyzer> GetAllAnalyzersOfAssembly(Assembly assembly)
    {
        Type?[] types;
        try
        {
            types = assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            types = e.Types;
        }

        return types.OfType<Type>()
            .Where(type => !type.IsAbstract && typeof(DiagnosticAnalyzer).IsAssignableFrom(type))
            .Where(type => type.GetCustomAttributes<DiagnosticAnalyzerAttribute>()
                .Any(attribute => attribute.Languages.Contains(LanguageNames.CSharp)))
            .Select(type => (DiagnosticAnalyzer)Activator.CreateInstance(type)!);
    }
}
