/*
 * Treats two metadata references as equal when the last path segments of their Display strings
 * match, ignoring case, so references to the same file name in different folders count as one;
 * GetHashCode hashes that same segment, also ignoring case.
 */
using Microsoft.CodeAnalysis;

namespace Zendera.Priveria.Raex.Core;

internal class SimilarReferenceComparator : IEqualityComparer<MetadataReference>
{
    public bool Equals(MetadataReference? ref1, MetadataReference? ref2)
    {
        return string.Equals(GetFileName(ref1?.Display), GetFileName(ref2?.Display),
            StringComparison.InvariantCultureIgnoreCase);
    }

    private string? GetFileName(string? path)
    {
        if (path == null)
        {
            return null;
        }

        char directorySeparator = Path.DirectorySeparatorChar;
        int lastIndexOfSeparator = path.LastIndexOf(directorySeparator);

        if (lastIndexOfSeparator == -1 || path.EndsWith(directorySeparator.ToString()))
        {
            return path;
        }

        // The segment keeps its leading separator: on Unix "a/b/x.dll" gives "/x.dll".
        return path[lastIndexOfSeparator..];
    }

    public int GetHashCode(MetadataReference obj)
    {
        string? fileName = GetFileName(obj.Display);
        return fileName == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(fileName);
    }
}
