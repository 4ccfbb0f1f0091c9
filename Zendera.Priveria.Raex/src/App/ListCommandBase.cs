/*
 * Gives list-style commands one execution path. The subclass's List produces the items, the output
 * goes to a file or the app's writer, and the items are rendered as plain lines, indented JSON,
 * CSV or TSV. The format comes from the format option or, when that is absent, from the
 * overridable DefaultFormat. Plain output calls the overridable AsString for each item. JSON and
 * CSV share one converter that writes LocalizableString values as their ToString text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CommandLine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using Microsoft.CodeAnalysis;

namespace Zendera.Priveria.Raex.App
{
    internal abstract class ListCommandBase<T> : CommandBase
    {
        [Option('f', "format", Required = false, HelpText = "The format to print the results in, default PLAIN. Available values: PLAIN, JSON, CSV, TSV")]
        public OutputFormat? Format { private get; set; }
        
        [Option('o', "output", Required = false, HelpText = "Write the output to the specified file instead of standard output.")]
        public string? OutputFile { get; set; }

        public override void Execute(App app, Raex raex)
        {
            // List is called before the output is opened, so a failure inside the List call itself
            // does not create or truncate the output file.
            var result = List(raex);

            // The writer is disposed when Execute returns, whether it is the new file writer or
            // app.Out.
            using var output = GetOutput(app);
            var format = Format ?? DefaultFormat;
            
            switch (format)
            {
                case OutputFormat.JSON:
                    RenderJson(output, result);
                    break;
                case OutputFormat.CSV:
                    RenderCsv(output, result);
                    break;
                case OutputFormat.TSV:
                    RenderCsv(output, result, tsv: true);
                    break;
                case OutputFormat.PLAIN:
                // Any value outside the four named formats falls through to plain output.
                default:
                    RenderPlain(output, result);
                    break;
            }
        }

        /// <summary>
        /// A writer that will either open a file specified by the user or will return stdout
        /// </summary>
        private TextWriter GetOutput(App app)
        {
            if (OutputFile != null)
            {
                // StreamWriter creates the file or overwrites an existing one; a relative path is
                // resolved against the current directory.
                return new StreamWriter(OutputFile);
            }
            return app.Out;
        }

        internal static void RenderCsv(TextWriter output, IEnumerable<T> result, bool tsv = false)
        {
            // An empty sequence writes nothing at all, not even the header row.
            if (!result.Any())
            {
                return;
            }
            
            // Quoting is turned off, so a field containing the delimiter, a quote or a newline is
            // written exactly as its text.
            var csvWriter = new CsvWriter(output, new CsvConfiguration(System.Globalization.CultureInfo.InvariantCulture)
            {
                ShouldUseConstructorParameters = _ => false, // disable to avoid GetMembers(), which crashes in SCS analyzer rules
                HasHeaderRecord = true,
                Delimiter = tsv ? "\t" : ",",
                ShouldQuote = _ => false,
            });
            csvWriter.Context.TypeConverterCache.AddConverter<LocalizableString>(new LocalizableStringConverter());
            // The same converter can serve Location because ConvertToString only calls ToString on
            // the value.
            csvWriter.Context.TypeConverterCache.AddConverter<Location>(new LocalizableStringConverter()); // a Location's members recurse without end

            var type = typeof(T);

            IEnumerable items = result;
            // CsvHelper maps a record by its members, so primitives and strings are wrapped in an
            // anonymous object with one member named value; for example, the strings "a" and "b"
            // produce a header "value" followed by rows a and b.
            if (type.IsPrimitive || type == typeof(string))
            {
                items = result.Select(AsWrappedValue).ToList();
            }
            WriteCsv(csvWriter, items);
        }

        private static object AsWrappedValue(T item)
        {
            return new {value = item};
        }

        /// <summary>
        /// Converter that allows CsvHelper.TypeConversion to work with <see cref="LocalizableString"/> instances.
        /// </summary>
        private sealed class LocalizableStringConverter : JsonConverter<LocalizableString>, ITypeConverter
        {
            // Required for CsvHelper but actually not used
            public object? ConvertFromString(string? text, IReaderRow? row, MemberMapData? memberMapData)
            {
                // Reading back is not supported for CSV or JSON; rendering only uses the write
                // paths.
                throw new NotSupportedException();
            }

            public string? ConvertToString(object? value, IWriterRow? row, MemberMapData? memberMapData)
            {
                return value?.ToString();
            }

            public override LocalizableString ReadJson(JsonReader reader, Type objectType, LocalizableString existingValue, bool hasExistingValue, JsonSerializer serializer)
            {
                throw new NotSupportedException();
            }

            public override void WriteJson(JsonWriter writer, LocalizableString? value, JsonSerializer serializer)
            {
                // A null value goes through WriteValue with a null string, which JSON writes as
                // null.
                writer.WriteValue(value?.ToString());
            }
        }

        private static void WriteCsv(CsvWriter csvWriter, IEnumerable items)
        {
            csvWriter.WriteRecords(items);
            // The CsvWriter is never disposed, so Flush is what pushes its buffered text into the
            // TextWriter before the caller disposes that writer.
            csvWriter.Flush();
        }

        private void RenderJson(TextWriter output, IEnumerable<T> result)
        {
            // StringEnumConverter writes enums by name instead of by number, and LocalizableString
            // values are written as their text.
            output.WriteLine(JsonConvert.SerializeObject(result, Formatting.Indented, new StringEnumConverter(), new LocalizableStringConverter()));
        }

        private void RenderPlain(TextWriter output, IEnumerable<T> result)
        {
            // ToList builds every line before the first one is written.
            result.Select(item => AsString(item)).ToList().ForEach(output.WriteLine);
        }

        public abstract IEnumerable<T> List(Raex raex);
        
        public virtual string AsString(T item)
        {
            // A null ToString result becomes an empty string, so that item prints as an empty
            // line.
            return item.ToString() ?? string.Empty;
        }

        public enum OutputFormat
        {
            PLAIN,
            JSON,
            CSV,
            TSV
        }

        /// <summary>
        /// Subclasses override this to change the format used when no format option is given.
        /// </summary>
        protected virtual OutputFormat DefaultFormat => OutputFormat.PLAIN;
    }
}
