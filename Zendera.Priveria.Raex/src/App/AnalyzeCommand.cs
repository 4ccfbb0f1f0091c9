/*
 * Implements the analyze verb: the given paths and test paths are expanded into lists of .cs
 * files, files named as tests are removed from the sources, and both lists go to Raex.Analyze,
 * whose asynchronous result List waits for synchronously.
 */
using CommandLine;
using Microsoft.CodeAnalysis;

namespace Zendera.Priveria.Raex.App
{
    [Verb("analyze", HelpText = "Analyzes the passed files using the loaded Roslyn analyzers.")]
    internal class AnalyzeCommand : RuleCommandBase<Diagnostic>
    {
        [Value(0, MetaName = "files", Required = false, HelpText = @"The paths to analyze. Pass either single .cs files, folders for recursive search of all files or .lst files that contain file names or folders.")]
        public IEnumerable<string> Files { private get; set; } = Enumerable.Empty<string>();

        [Option("test-files", Separator = ',', Required = false, HelpText = @"The paths that contain test code, in the same formats as the files to analyze. Raëx analyzes them as a separate test project, so that the analyzers apply their rules for test code. Multiple values can be specified (as separate arguments or separated by ',')")]
        public IEnumerable<string> TestFiles { private get; set; } = Enumerable.Empty<string>();

        /// <summary>
        /// Each read of this property expands the paths again and touches the file system anew.
        /// </summary>
        public IEnumerable<string> SourceFiles => Files.SelectMany(file => GetSourceFiles(file)).ToList();

        public IEnumerable<string> TestSourceFiles => TestFiles.SelectMany(file => GetSourceFiles(file)).ToList();

        /// <summary>
        /// Expansion recurses: a folder yields every .cs file below it, and each line of an .lst
        /// file is trimmed and expanded again, so a list may name folders or further lists; blank
        /// lines are skipped.
        /// </summary>
        private IEnumerable<string> GetSourceFiles(string file)
        {
            if(Directory.Exists(file))
            {
                return Directory.GetFiles(file, "*.cs", SearchOption.AllDirectories);
            }

            if (file.EndsWith(".cs", StringComparison.InvariantCultureIgnoreCase))
            {
                return new[] { file };
            }

            if (file.EndsWith(".lst", StringComparison.InvariantCultureIgnoreCase))
            {
                return File.ReadAllLines(file)
                    .Where(line => !string.IsNullOrWhiteSpace(line))
                    .SelectMany(line => GetSourceFiles(line.Trim()));
            }
            
            // Any other path, including a folder that does not exist, ends the command with a
            // UserException.
            throw new UserException(@"Unsupported file type given. Supported: *.cs, *.lst");
        }

        public override IEnumerable<Diagnostic> List(Raex raex)
        {
            return RunAnalysisForFiles(raex).GetAwaiter().GetResult();
        }

        private async Task<List<Diagnostic>> RunAnalysisForFiles(Raex raex)
        {
            List<string> testFiles = TestSourceFiles.ToList();
            // Except also drops duplicate source paths, and a file given both as source and as
            // test is analyzed only as test code.
            List<string> sourceFiles = SourceFiles.Except(testFiles).ToList();

            if (sourceFiles.Count == 0 && testFiles.Count == 0)
            {
                return new List<Diagnostic>();
            }

            return await raex.Analyze(sourceFiles, testFiles);
        }
    }
}
