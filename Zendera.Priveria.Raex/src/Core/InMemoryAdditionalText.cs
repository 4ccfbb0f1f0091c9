/*
 * Lets analyzers read a string as an additional file at a given path; the text is built once in
 * the constructor and GetText returns that same instance, ignoring cancellation.
 */
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Text;

namespace Zendera.Priveria.Raex.Core;

/// <summary>
/// An <see cref="AdditionalText"/> backed by in-memory content.
/// </summary>
internal sealed class InMemoryAdditionalText : AdditionalText
{
    private readonly SourceText text;

    public InMemoryAdditionalText(string path, string content)
    {
        Path = path;
        text = SourceText.From(content, encoding: null, checksumAlgorithm: SourceHashAlgorithm.Sha1);
    }

    public override string Path { get; }

    public override SourceText GetText(CancellationToken cancellationToken = default) => text;
}
