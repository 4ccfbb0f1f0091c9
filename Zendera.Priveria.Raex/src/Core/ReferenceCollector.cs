/*
 * Collects the metadata references the analysed code compiles against: the assemblies of the
 * running .NET platform and the references the plugins add, one per file name.
 */
using Microsoft.CodeAnalysis;

namespace Zendera.Priveria.Raex.Core;

internal class ReferenceCollector
{
    private readonly IEnumerable<AnalyzerPlugin> plugins;

    public ReferenceCollector(IEnumerable<AnalyzerPlugin> plugins)
    {
        this.plugins = plugins;
    }

    public IEnumerable<MetadataReference> Collect()
    {
        var platformDirectory = Path.GetDirectoryName(typeof(object).Assembly.Location)!;
        return Directory.GetFiles(platformDirectory, "*.dll")
            .Order(StringComparer.Ordinal)
            .Select(path => MetadataReference.CreateFromFile(path))
            .Concat(plugins.SelectMany(plugin => plugin.AnalysisReferences))
            .Distinct(new SimilarReferenceComparator());
    }
}
