/*
 * Registers the StyleCop analyzers as a plugin named "StyleCop" with prefix "SA", loading them by
 * assembly name and marking four diagnostic IDs as disabled.
 */
using Microsoft.CodeAnalysis.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Zendera.Priveria.Raex.Analyzer.StyleCop
{
    internal class StyleCopPlugin : AnalyzerPlugin
    {
        public override string Name => "StyleCop";

        public override string ShortName => "SA";

        /// <summary>
        /// The assembly is loaded and a new list is built on every read of this property.
        /// </summary>
        public override List<DiagnosticAnalyzer> DiagnosticAnalyzers => GetAllAnalyzersOfAssembly(Assembly.Load("StyleCop.Analyzers")).ToList();

        public override HashSet<string> DisabledDiagnostics => new HashSet<string>()
        {
            "SA1412",
            "SX1101",
            "SX1309",
            "SX1309S",
        };
    }
}
