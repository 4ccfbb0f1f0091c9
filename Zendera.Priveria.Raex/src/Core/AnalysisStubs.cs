/*
 * Builds, on first use of References, the metadata references to a stub assembly expected next to
 * the running program, or an empty list with a warning on standard error when that file is
 * missing, so analysis goes on without the stubs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.CodeAnalysis;

namespace Zendera.Priveria.Raex.Core;

internal static class AnalysisStubs
{
    private const string StubsAssemblyFileName = "Zendera.Priveria.Raex.AnalysisStubs.dll";

    /// <summary>
    /// Lazy runs LoadReferences only once, so every caller gets the same list and the missing-file
    /// warning is printed at most once per process.
    /// </summary>
    private static readonly Lazy<List<MetadataReference>> LazyReferences = new Lazy<List<MetadataReference>>(LoadReferences);

    public static List<MetadataReference> References => LazyReferences.Value;

    private static List<MetadataReference> LoadReferences()
    {
        var stubsAssemblyPath = Path.Combine(AppContext.BaseDirectory, StubsAssemblyFileName);
        if (!File.Exists(stubsAssemblyPath))
        {
            Console.Error.WriteLine(
                $"raex: analysis stubs not found at '{stubsAssemblyPath}'; " +
                "rules for stubbed APIs (System.Web, EF Core, test frameworks, logging libraries, etc.) are disabled.");
            return new List<MetadataReference>();
        }

        return new List<MetadataReference>
        {
            MetadataReference.CreateFromFile(stubsAssemblyPath),
        };
    }
}
