/*
 * Checks two SonarLint plugin hooks: when a finding counts as unreliable because the code uses
 * types the compilation cannot resolve, and which additional files the plugin gives for a rule set
 * and project type.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Xunit;
using Zendera.Priveria.Raex.Analyzer.SonarLint;

namespace Zendera.Priveria.Raex.Tests;

public class SonarLintPluginTests
{
    private readonly SonarLintPlugin plugin = new();

    private bool IsUnreliable(string ruleId, string code, string marked)
    {
        var tree = CSharpSyntaxTree.ParseText(code);
        // Only the core library is referenced, so any type named Missing or IMissing stays
        // unresolved.
        var compilation = CSharpCompilation.Create("Test", [tree], [MetadataReference.CreateFromFile(typeof(object).Assembly.Location)]);
        // The finding sits on the first occurrence of the marked text.
        var location = Location.Create(tree, new(code.IndexOf(marked), marked.Length));
        var rule = new DiagnosticDescriptor(ruleId, ruleId, ruleId, "Test", DiagnosticSeverity.Warning, true);
        return plugin.IsUnreliable(Diagnostic.Create(rule, location), compilation);
    }

    [Fact]
    public void FindingsOnUnresolvedTypesAreUnreliableOnlyForTheirGroups()
    {
        Assert.True(IsUnreliable("S1125", "class C { bool M(Missing m) => m.Flag == true; }", "true"));
        Assert.False(IsUnreliable("S1125", "class C { bool M(bool flag) => flag == true; }", "true"));
        // For S1481 the same kind of unresolved type leaves the finding trusted, so the check
        // depends on the rule's group.
        Assert.False(IsUnreliable("S1481", "class C { void M() { Missing m = null; } }", "m"));

        // A missing base type or interface makes class-level findings unreliable, while a resolved
        // base such as Exception does not.
        Assert.True(IsUnreliable("S2325", "class C : Missing { public void M() { } }", "M"));
        Assert.False(IsUnreliable("S2325", "class C : System.Exception { public void M() { } }", "M"));
        Assert.True(IsUnreliable("S2094", "class C : IMissing { }", "C"));

        // The flagged expression is fully resolved here, yet the unresolved parameter type
        // elsewhere in the method is enough.
        Assert.True(IsUnreliable("S2259", "class C { int M(Missing m) { string s = null; return s.Length; } }", "s.Length"));
        Assert.False(IsUnreliable("S2259", "class C { int M() { string s = null; return s.Length; } }", "s.Length"));

        // An unresolved type argument inside a declared event type also counts.
        Assert.True(IsUnreliable("S3906", "class C { event System.EventHandler<Missing> Changed; }", "Changed"));
    }

    [Fact]
    public void AdditionalFilesDependOnOwnRulesAndProjectType()
    {
        var rules = plugin.Diagnostics.ToDictionary(rule => rule.Id);
        var styleCopRule = new DiagnosticDescriptor("SA1600", "t", "m", "c", DiagnosticSeverity.Warning, true);

        // The SonarLint.xml path depends on the set of the plugin's own rules: the same set in
        // another order, with a StyleCop rule added, gives the same path, and a different set a
        // different one.
        var files = plugin.CreateAdditionalFiles([rules["S100"], rules["S1125"]], isTestProject: false);
        var sameRules = plugin.CreateAdditionalFiles([rules["S1125"], rules["S100"], styleCopRule], isTestProject: true);
        var otherRules = plugin.CreateAdditionalFiles([rules["S100"]], isTestProject: false);

        var sonarLintXml = Assert.Single(files);
        Assert.EndsWith("SonarLint.xml", sonarLintXml.Path);
        Assert.Contains("<Key>S1125</Key>", sonarLintXml.GetText()!.ToString());
        Assert.Equal(sonarLintXml.Path, sameRules[0].Path);
        Assert.NotEqual(sonarLintXml.Path, Assert.Single(otherRules).Path);

        // Only the test project gets a second file, a project config marking it as Test and
        // pointing at SonarQubeAnalysisConfig.xml in the app's base directory.
        var projectConfig = sameRules[1].GetText()!.ToString();
        Assert.Equal(2, sameRules.Count);
        Assert.Contains("<ProjectType>Test</ProjectType>", projectConfig);
        Assert.Contains(Path.Combine(AppContext.BaseDirectory, "SonarQubeAnalysisConfig.xml"), projectConfig);
    }
}
