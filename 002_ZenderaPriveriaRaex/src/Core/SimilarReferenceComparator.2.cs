using Microsoft.CodeAnalysis;

namespace Zendera.Priveria.Raex.Core;

/// <summary>
/// Compares whether two FileReferences have the same base name.
/// </summary>
internal class SimilarReferenceComparator : IEqualityComparer<MetadataReference>
{
    public bool Equals(MetadataReference? ref1, MetadataReference? ref2)
    {
        return string.Equals(getFileName(ref1?.Display), getFileName(ref2?.Display), StringComparison.InvariantCultureIgnoreCase);
    }

    private string? getFileName(string? path)
    {
        if (path == null)
        {
            return null;
        }

        var separatorChar = Path.DirectorySeparatorChar;
        var lastIndex = path.LastIndexOf(separatorChar);

        if (lastIndex == -1 || path.EndsWith(separatorChar.ToString()))
        {
            return path;
        }

        return path.Substring(lastIndex);
    }

    public int GetHashCode(MetadataReference obj)
    {
        return getFileName(obj.Display)?.GetHashCode() ?? 0;
    }
}
