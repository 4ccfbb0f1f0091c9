using Microsoft.CodeAnalysis.Diagnostics;
using SonarAnalyzer.Rules.CSharp;
using System.Collections.Generic;
using System.Linq;

namespace Zendera.Priveria.Raex.Analyzer.SonarLint
{
    internal class SonarLintPlugin : AnalyzerPlugin
    {
        /// <summary>
        /// Technical rule for Priveria's logging and metadata collection, but which should not be visible in the results.
        /// </summary>
        private const string TechnicalRuleId = "S9999-metadata";
        private const string TechnicalRuleIdMetrics = "S9999-metrics";
        private const string TechnicalRuleIdCpd = "S9999-cpd";
        private const string TechnicalRuleIdLog = "S9999-log";
        private const string TechnicalRuleIdTokenType = "S9999-token-type";
        private const string TechnicalRuleIdSymbolRef = "S9999-symbolRef";
        private const string TechnicalRuleIdWarning = "S9999-warning";

        public override string Name => "SonarLint";

        public override string ShortName => "S";

        public override List<DiagnosticAnalyzer> DiagnosticAnalyzers => GetAllAnalyzersOfAssembly(typeof(FlagsEnumZeroMember).Assembly).ToList();

        public override HashSet<string> DisabledDiagnostics => new HashSet<string>()
        {
            TechnicalRuleIdCpd,
            TechnicalRuleIdLog,
            TechnicalRuleId,
            TechnicalRuleIdMetrics,
            TechnicalRuleIdSymbolRef,
            TechnicalRuleIdTokenType,
            TechnicalRuleIdWarning,
            "S3904",
            "S3990",
            "S3992",
            "S1128",
        };
    }
}
