/*
 * A debug command that lists the metadata references collected for the loaded analyzer plugins,
 * printing each reference's Display text in plain output.
 */
using System.Collections.Generic;
using CommandLine;
using Zendera.Priveria.Raex.Core;
using Microsoft.CodeAnalysis;

namespace Zendera.Priveria.Raex.App
{
    [Verb("reference-assemblies", HelpText = "Debug: List all reference assemblies that are loaded.")]
    internal class ReferenceAssembliesCommand : ListCommandBase<MetadataReference>
    {
        public override IEnumerable<MetadataReference> List(Raex raex)
        {
            // A new collector is built from the current plugin list on each call.
            return new ReferenceCollector(raex.AnalyzerPlugins).Collect();
        }

        public override string AsString(MetadataReference reference)
        {
            return reference.Display;
        }
    }
}
