/*
 * Wraps the security scanner's analyzers for the same runner by returning every analyzer in the
 * assembly containing CompilationAnalyzer, switching off the "Debug" diagnostic, and sharing the
 * stub references the SonarLint plugin uses. Each property read builds a new collection.
 */
using System.Collections.Generic;
using System.Linq;
using Zendera.Priveria.Raex.Core;
using SecurityCodeScan.Analyzers;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Diagnostics;

namespace Zendera.Priveria.Raex.Analyzer.SCS
{
    internal class SecurityCodeScanPlugin : AnalyzerPlugin
    {
        public override string Name => "SecurityCodeScan";

        public override string ShortName => "SCS";

        public override List<DiagnosticAnalyzer> DiagnosticAnalyzers =>
            GetAllAnalyzersOfAssembly(typeof(CompilationAnalyzer).Assembly).ToList();

        public override HashSet<string> DisabledDiagnostics => new HashSet<string>
        {
            "Debug",
        };

        public override List<MetadataReference> AnalysisReferences => AnalysisStubs.References;
    }
}
