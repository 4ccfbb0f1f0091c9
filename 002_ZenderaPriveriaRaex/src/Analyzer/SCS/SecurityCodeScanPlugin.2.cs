using Dotnetarium.Analyzers;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Diagnostics;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Zendera.Priveria.Raex.Analyzer.SCS
{

    internal class SecurityCodeScanPlugin : AnalyzerPlugin
    {
        private const string StubsAssemblyFileName = "Zendera.Priveria.Raex.AnalysisStubs.dll";
        private readonly Lazy<List<MetadataReference>> stubsReferences = new Lazy<List<MetadataReference>>(() =>
        {
            string path = Path.Combine(AppContext.BaseDirectory, StubsAssemblyFileName);
            if (!File.Exists(path))
            {
                Console.Error.WriteLine($"raex: SCS analysis stubs not found at '{path}'; taint analysis for stubbed APIs (System.Web, EF Core, etc.) disabled.");
                return new List<MetadataReference>();
            }
            return new List<MetadataReference> { MetadataReference.CreateFromFile(path) };
        });

        public override string Name => "SecurityCodeScan";

        public override string ShortName => "SCS";

        public override List<DiagnosticAnalyzer> DiagnosticAnalyzers => GetAllAnalyzersOfAssembly(typeof(CompilationAnalyzer).Assembly).ToList();

        public override HashSet<string> DisabledDiagnostics => new HashSet<string>()
        {
            "Debug"
        };

        public override List<MetadataReference> AnalysisReferences => stubsReferences.Value;
    }
}
