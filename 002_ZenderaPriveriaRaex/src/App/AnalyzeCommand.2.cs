using CommandLine;
using Microsoft.CodeAnalysis;

namespace Zendera.Priveria.Raex.App;

[Verb("analyze", HelpText = "Analyzes the passed files using the loaded Roslyn analyzers.")]
internal class AnalyzeCommand : RuleCommandBase<Diagnostic>
{
    [Value(0, Required = true, HelpText = "The paths to analyze. Pass either single .cs files, folders for recursive search of all files or .lst files that contain file names or folders.", MetaName = "files")]
    public IEnumerable<string> Files { private get; set; } = Enumerable.Empty<string>();

    public IEnumerable<string> SourceFiles
    {
        get
        {
            return Files.SelectMany(file => GetSourceFiles(file))
                .ToList();
        }
    }

    private IEnumerable<string> GetSourceFiles(string file)
    {
        if (Directory.Exists(file))
        {
            return Directory.GetFiles(file, "*.cs", SearchOption.AllDirectories);
        }
        if (file.EndsWith(".cs", StringComparison.InvariantCultureIgnoreCase))
        {
            return new[] { file };
        }
        if (file.EndsWith(".lst", StringComparison.InvariantCultureIgnoreCase))
        {
            return File.ReadAllLines(file).SelectMany(line => GetSourceFiles(line.Trim()));
        }
        throw new UserException("Unsupported file type given. Supported: *.cs, *.lst");
    }

    public override IEnumerable<Diagnostic> List(Raex raex)
    {
        return RunAnalysisForFiles(raex).GetAwaiter().GetResult();
    }

    private async Task<List<Diagnostic>> RunAnalysisForFiles(Raex raex)
    {
        if (!SourceFiles.Any())
        {
            return new List<Diagnostic>();
        }

        return await raex.Analyze(SourceFiles.ToArray());
    }
}
