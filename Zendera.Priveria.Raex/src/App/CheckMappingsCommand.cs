using CsvHelper.Configuration.Attributes;
using CommandLine;
using Microsoft.CodeAnalysis;
using System.ComponentModel;

namespace Zendera.Priveria.Raex.App;

/// <summary>
/// Writes all available analyzers and rules in Priveria check-mapping format to facilitate quick setup.
/// 
/// We use the default CSV writer, as Priveria should be able to successfully read a CSV with more columns
/// than described in the specification.
/// </summary>
[Verb("check-mappings", HelpText = "Dumps all rules of the enabled analyzers in Priveria check-mappings format and generates description files.")]
internal class CheckMappingsCommand : CommandBase
{
    [Option('o', "output", Required = false, HelpText = "Write the output to the specified directory.")]
    public string OutputDirectory { get; set; } = "check-mappings";

    public override void Execute(App app, Raex raex)
    {
        if (!Directory.Exists(OutputDirectory))
        {
            Directory.CreateDirectory(OutputDirectory);
        }
        foreach (var plugin in raex.AnalyzerPlugins)
        {
            WriteCheckMappings(plugin);
        }
    }

    private void WriteCheckMappings(AnalyzerPlugin plugin)
    {
        var pluginOutputDirectory = Path.Combine(OutputDirectory, plugin.Name);
        Directory.CreateDirectory(pluginOutputDirectory);
        using (TextWriter writer = new StreamWriter(Path.Combine(pluginOutputDirectory, "check-mappings.tsv")))
        {
            var allCheckMappings = plugin.Diagnostics
                .Select(rule => new CheckMapping(rule))
                .ToList();
            ListCommandBase<CheckMapping>.RenderCsv(writer, allCheckMappings, true);

            var descriptionOutputDirectory = Path.Combine(pluginOutputDirectory, "descriptions");
            Directory.CreateDirectory(descriptionOutputDirectory);

            foreach (var checkMapping in allCheckMappings)
            {
                using (TextWriter descWriter = new StreamWriter(Path.Combine(descriptionOutputDirectory, checkMapping.Id + ".md")))
                {
                    descWriter.Write(checkMapping.Description?.ToString() + '\n');
                    if(!string.IsNullOrWhiteSpace(checkMapping.HelpLink))
                    {
                        descWriter.Write("\n\n");
                        descWriter.Write("[Further Details](" + checkMapping.HelpLink + ")\n");
                    }
                }
            }
        }
    }

    /// <summary>
    /// A row in the CSV format expected by Priveria.
    ///
    /// Some fields are set to ignored as some analyzers return empty fields for these and this actually breaks
    /// parsing of the Priveria check-mappings configuration.
    /// 
    /// Also note that the attribute name are human-readable strings with whitespaces, which is inconsistent with what
    /// Rëaxt needs to provide the column names the other way round.
    /// 
    /// See https://github.com/joshclose/CsvHelper/issues/1459 for why we can't easily skip any columns in the
    /// CSV not configured by this record.
    /// </summary>
    private record CheckMapping(string Id, string Name, string Category, string Group, string Enablement, [property: Ignore] DiagnosticSeverity DefaultSeverity, [property: Ignore] bool DefaultEnablement, [property: Ignore] string HelpLink, [property: Ignore] LocalizableString Description)
    {
        [Name("ID in Tool")]
        public string Id { get; init; } = Id;

        [Name("Readable Name")]
        public string Name { get; init; } = Name;

        [Name("Category")]
        public string Category { get; init; } = Category;

        [Name("Group")]
        public string Group { get; init; } = Group;

        [Name("Default Enablement")]
        public string Enablement { get; init; } = Enablement;

        [Name("Roslyn: Default Severity")]
        [Ignore]
        public DiagnosticSeverity DefaultSeverity { get; init; } = DefaultSeverity;

        [Name("Roslyn: Default Enablement")]
        [Ignore]
        public bool DefaultEnablement { get; init; } = DefaultEnablement;

        [Name("Roslyn: Help Link")]
        [Ignore]
        public string HelpLink { get; init; } = HelpLink;

        [Name("Roslyn: Description")]
        [Ignore]
        public LocalizableString Description { get; init; } = Description;

        public CheckMapping(DiagnosticDescriptor rule) : this(
            rule.Id,
            rule.Title.ToString(),
            rule.Category,
            rule.Category,
            GetDefaultSeverity(rule),
            rule.DefaultSeverity,
            rule.IsEnabledByDefault,
            rule.HelpLinkUri,
            rule.Description
        )
        {
        }

        private static string GetDefaultSeverity(DiagnosticDescriptor rule)
        {
            return rule.IsEnabledByDefault ? rule.DefaultSeverity switch
            {
                DiagnosticSeverity.Warning => "YELLOW",
                DiagnosticSeverity.Error => "RED",
                /* DiagnosticSeverity.Hidden, DiagnosticSeverity.Info, DiagnosticSeverity.None */
                _ => "OFF"
                /* For general robustness, we just want to be OFF by default. */
            }
            :
                "OFF";
            /* For general robustness, we just want to be OFF by default. */
        }
    }
}
