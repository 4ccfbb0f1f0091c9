/*
 * Checks three pieces of the core: how RuleComparer orders rule IDs, how AnalyzerRuleset decides
 * enablement, and how SimilarReferenceComparator equates references by file name.
 */
using System.Collections.Immutable;
using Microsoft.CodeAnalysis;
using Xunit;
using Zendera.Priveria.Raex.Core;

namespace Zendera.Priveria.Raex.Tests;

public class CoreTests
{
    /// <summary>
    /// Each row must order both ways and equal itself: S101 before S1000 by number, S999 before SA1
    /// because prefix S comes before SA whatever the number, suffix -a before -b, and null before
    /// any ID.
    /// </summary>
    [Theory]
    [InlineData("S101", "S1000")]
    [InlineData("S999", "SA1")]
    [InlineData("S100-a", "S100-b")]
    [InlineData(null, "S1")]
    public void RuleComparerOrdersByPrefixNumberAndSuffix(string? lower, string? higher)
    {
        var comparer = new RuleComparer();

        Assert.True(comparer.Compare(lower, higher) < 0);
        Assert.True(comparer.Compare(higher, lower) > 0);
        Assert.Equal(0, comparer.Compare(higher, higher));
    }

    [Fact]
    public void RuleComparerFallsBackToTextForOtherIds()
    {
        // An ID like "custom" that does not fit prefix plus number is compared as text, so the
        // sign must match string.Compare.
        Assert.Equal(Math.Sign(string.Compare("S10", "custom")), Math.Sign(new RuleComparer().Compare("S10", "custom")));
    }

    /// <summary>
    /// Title and message are the ID; only ID and default enablement matter to the ruleset.
    /// </summary>
    private static DiagnosticDescriptor Rule(string id, bool enabledByDefault = true) =>
        new(id, id, id, "Test", DiagnosticSeverity.Warning, enabledByDefault);

    [Fact]
    public void RulesetDecidesEnablement()
    {
        var onByDefault = Rule("S1");
        var offByDefault = Rule("S2", enabledByDefault: false);

        var all = new AnalyzerRuleset([], [], false);
        Assert.True(all.IsEnabled(onByDefault) && all.IsEnabled(offByDefault));

        var byDefault = new AnalyzerRuleset([], [], true);
        Assert.True(byDefault.IsEnabled(onByDefault));
        Assert.False(byDefault.IsEnabled(offByDefault));

        // An explicit list overrides default enablement: S2 is on although off by default, and S1
        // off although on by default.
        var onlyOffByDefault = new AnalyzerRuleset(["S2"], [], true);
        Assert.False(onlyOffByDefault.IsEnabled(onByDefault));
        Assert.True(onlyOffByDefault.IsEnabled(offByDefault));

        // Disabling beats enabling the same ID, and works with no enabled list too.
        var disabled = new AnalyzerRuleset(["S1", "S2"], ["S1"], false);
        Assert.False(disabled.IsEnabled(onByDefault));
        Assert.True(disabled.IsEnabled(offByDefault));
        Assert.False(new AnalyzerRuleset([], ["S1"], false).IsEnabled(onByDefault));
    }

    /// <summary>
    /// An empty image is enough, since the comparator looks only at the file path.
    /// </summary>
    private static MetadataReference Reference(params string[] path) =>
        MetadataReference.CreateFromImage(ImmutableArray<byte>.Empty, filePath: Path.Combine(path));

    [Fact]
    public void SimilarReferencesShareTheirFileName()
    {
        var comparator = new SimilarReferenceComparator();
        var reference = Reference("a", "System.Web.dll");

        Assert.True(comparator.Equals(reference, Reference("b", "c", "System.Web.dll")));
        Assert.True(comparator.Equals(reference, Reference("b", "system.web.DLL")));
        Assert.False(comparator.Equals(reference, Reference("a", "System.Web.Mvc.dll")));
        Assert.Equal(comparator.GetHashCode(reference), comparator.GetHashCode(Reference("b", "System.Web.dll")));
        // Distinct keeps one of two references differing only in folder and case.
        Assert.Single(new[] { reference, Reference("b", "system.web.DLL") }.Distinct(comparator));
    }
}
