/*
 * Runs the command-line verbs end to end through App and asserts on exit codes and on the printed
 * or written text. Each test writes its C# files into its own temp folder, and analysis uses the
 * built-in plugins, so the expected rule IDs and positions follow from the Source and Test
 * constants. TestPlugin lives in this assembly so that --plugin can load it from the test DLL.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Diagnostics;
using Xunit;
using RaexApp = Zendera.Priveria.Raex.App.App;

namespace Zendera.Priveria.Raex.Tests;

/// <summary>
/// Runs each verb as the command line does, with the real plugins and stubs on files in a temp folder.
/// </summary>
public class AppTests : IDisposable
{
    private const string Source = """
        using System.Diagnostics;
        using System.Security.Cryptography;
        using System.Web.Mvc;

        namespace Sample
        {
            public class HomeController : Controller
            {
                public int Count;

                public ActionResult Run(string command, bool flag)
                {
                    Process.Start(command);
                    var hash = MD5.Create();
                    return flag == true ? null : null;
                }
            }
        }
        """;

    /// <summary>
    /// HomeController resolves without a using because Sample.Tests lies inside Sample and the test
    /// compilation references the compiled sources.
    /// </summary>
    private const string Test = """
        namespace Sample.Tests
        {
            public class SampleTests
            {
                public int Count;

                public HomeController Create() => new HomeController();
            }
        }
        """;

    /// <summary>
    /// xUnit creates an instance per test, so each test gets a fresh folder that Dispose deletes
    /// recursively.
    /// </summary>
    private readonly string directory = Directory.CreateTempSubdirectory("raex-tests").FullName;

    public void Dispose() => Directory.Delete(directory, true);

    private string Write(string name, string content)
    {
        var path = Path.Combine(directory, name);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllText(path, content);
        return path;
    }

    private static (int Code, string Out, string Error) Run(params string[] args)
    {
        var output = new StringWriter();
        var error = new StringWriter();
        // App writes to these writers rather than the console, so both streams can be asserted.
        var code = new RaexApp { Out = output, Error = error }.Run(args);
        return (code, output.ToString(), error.ToString());
    }

    [Fact]
    public void AnalyzeReportsAllAnalyzersOnSourcesAndTestsAsTestProject()
    {
        var source = Write("src/Sample.cs", Source);
        var test = Write("tests/SampleTests.cs", Test);

        // Sources come as a folder, and the test file through --test-files, which sends it to the
        // separate test-project compilation.
        var (code, output, _) = Run("analyze", Path.GetDirectoryName(source)!, "--test-files", test);

        Assert.Equal(0, code);
        Assert.Contains($"{source}(13,27): warning SCS0001:", output);
        Assert.Contains($"{source}(14,24): warning SCS0006:", output);
        Assert.Contains($"{source}(15,25): warning S1125:", output);
        Assert.Contains($"{source}(7,18): warning SA1600:", output);
        Assert.Contains($"{source}(9,20): warning S1104:", output);
        Assert.Contains($"{test}(3,18): warning SA1600:", output);
        // The same public field is reported in the sources but must not be in the test file.
        Assert.DoesNotContain($"{test}(5,20): warning S1104:", output);
    }

    [Fact]
    public void AnalyzeRejectsUnsupportedFiles()
    {
        var (code, _, error) = Run("analyze", "x.txt");

        Assert.Equal(1, code);
        Assert.StartsWith("Unsupported file type given.", error);
    }

    [Fact]
    public void RuleOptionsChooseTheReportedRules()
    {
        var source = Write("Sample.cs", Source);
        // Spaces around an ID in the rule file are expected to be ignored.
        var ruleFile = Write("rules.txt", " S1125 \nS1104\n");

        Assert.Equal($"{source}(15,25): warning S1125: Remove the unnecessary Boolean literal(s).\n",
            Run("analyze", source, "--rule", "S1125").Out.ReplaceLineEndings("\n"));
        // Listings are sorted by ID; "-" or "!" before an ID disables it, and disabling wins over
        // enabling the same ID from a file or the same list.
        Assert.Equal(["S1104", "S1125"], RuleIds("--rule-file", ruleFile));
        Assert.Equal(["S1125"], RuleIds("--rule-file", ruleFile, "--rule=-S1104"));
        Assert.Equal(["S1104"], RuleIds("--rule", "S1104,S1125,!S1125"));

        var all = RuleIds();
        var byDefault = RuleIds("--rule-default");
        Assert.Contains("S100", all);
        Assert.DoesNotContain("S100", byDefault);
        Assert.Contains("S101", byDefault);
    }

    private static List<string> RuleIds(params string[] options)
    {
        var (_, output, _) = Run(["rules", .. options]);
        // The text before the first colon of each rules line is the ID.
        return output.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split(':')[0]).ToList();
    }

    [Fact]
    public void AnalyzersListsPluginsFilteredIgnoringCase()
    {
        Assert.Equal("S: SonarLint\nSA: StyleCop\nSCS: SecurityCodeScan\n", Run("analyzers").Out.ReplaceLineEndings("\n"));
        // Either name matches ignoring case, and the listing keeps load order rather than the
        // order of the values.
        Assert.Equal("S: SonarLint\nSA: StyleCop\n", Run("analyzers", "--analyzer", "sa,SONARLINT").Out.ReplaceLineEndings("\n"));
    }

    [Fact]
    public void RulesAreListedInNaturalOrder()
    {
        var ids = RuleIds("--analyzer", "S");

        // IDs compare numerically: ordinal text order would put S1006 before S101 and S907 after
        // S1006.
        Assert.True(ids.IndexOf("S101") < ids.IndexOf("S1006"));
        Assert.True(ids.IndexOf("S907") < ids.IndexOf("S1006"));
    }

    [Fact]
    public void CheckMappingsWritesTsvAndDescriptions()
    {
        var (code, _, _) = Run("check-mappings", "-o", directory, "--analyzer", "S");

        Assert.Equal(0, code);
        var lines = File.ReadAllLines(Path.Combine(directory, "SonarLint", "check-mappings.tsv"));
        Assert.Equal("ID in Tool\tReadable Name\tCategory\tGroup\tDefault Enablement", lines[0]);
        Assert.Contains("S1125\tBoolean literals should not be redundant\tMinor Code Smell\tMinor Code Smell\tYELLOW", lines);
        Assert.DoesNotContain(lines, line => line.StartsWith("S9999"));
        Assert.EndsWith("[Further Details](https://rules.sonarsource.com/csharp/RSPEC-1125)\n",
            File.ReadAllText(Path.Combine(directory, "SonarLint", "descriptions", "S1125.md")));
    }

    [Fact]
    public void ReferenceAssembliesListTheStubsOnce()
    {
        // The collector keeps one reference per file name, so the stubs DLL must appear on exactly
        // one line.
        var lines = Run("reference-assemblies").Out.Split(Environment.NewLine);

        Assert.Single(lines, line => line.EndsWith("Zendera.Priveria.Raex.AnalysisStubs.dll"));
        Assert.Contains(lines, line => line.EndsWith("System.Runtime.dll"));
    }

    [Fact]
    public void ListVerbsRenderEachFormatAndWriteToFile()
    {
        var source = Write("Sample.cs", Source);

        Assert.Contains("\"Name\": \"StyleCop\"", Run("analyzers", "-f", "JSON").Out);
        Assert.StartsWith("ShortName\tName\tClass\tAssembly", Run("analyzers", "-f", "TSV").Out);
        var csv = Run("analyze", source, "--rule", "S1125", "-f", "CSV").Out.Split(Environment.NewLine);
        Assert.StartsWith("Id,Title,", csv[0]);
        Assert.Contains($"SourceFile({source}[", csv[1]);

        var file = Path.Combine(directory, "out.txt");
        // With -o the output goes to the file and none to the writer.
        var (code, output, _) = Run("rules", "--rule", "S1125", "-o", file);
        Assert.Equal(0, code);
        Assert.Empty(output);
        Assert.Equal("S1125: Boolean literals should not be redundant" + Environment.NewLine, File.ReadAllText(file));
    }

    [Fact]
    public void PluginOptionLoadsPluginsOfTheDll()
    {
        // TestPlugin follows the three built-ins, so its line comes last.
        var (code, output, _) = Run("analyzers", "--plugin", typeof(TestPlugin).Assembly.Location);
        Assert.Equal(0, code);
        Assert.EndsWith("T: Test" + Environment.NewLine, output);

        var (missingCode, _, error) = Run("analyzers", "--plugin", "missing.dll");
        Assert.Equal(1, missingCode);
        Assert.Contains("missing.dll", error);
    }

    [Fact]
    public void HelpSucceedsAndUnknownVerbFails()
    {
        Assert.Equal(0, Run("--help").Code);
        Assert.Equal(1, Run("unknown").Code);
    }
}

/// <summary>
/// Has no analyzers and so no rules; it only needs to be found and listed.
/// </summary>
public class TestPlugin : AnalyzerPlugin
{
    public override string Name => "Test";

    public override string ShortName => "T";

    public override List<DiagnosticAnalyzer> DiagnosticAnalyzers => new();

    public override HashSet<string> DisabledDiagnostics => new();
}
