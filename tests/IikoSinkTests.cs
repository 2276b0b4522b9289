/*
 * Checks the sink by swapping Console.Out for a StringWriter, because the host log prints each
 * call to standard output, then comparing the captured lines. Each test covers one behaviour:
 * message rendering, level mapping or culture-aware values.
 */
using Serilog;
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string[] Capture(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            var original = Console.Out;
            Console.SetOut(output);
            try
            {
                // Disposing the logger before the console is restored flushes the events into the
                // sink while the writer still captures them.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                // Restoring in finally keeps later tests on the real console even when logging
                // throws.
                Console.SetOut(original);
            }
            // RemoveEmptyEntries drops the empty piece after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EventReachesHostLog()
        {
            Assert.Equal(new[] { "INFO Order 42 opened" }, Capture(log => log.Information("Order {OrderId} opened", 42)));
        }

        [Fact]
        public void LevelsMapToHostLevels()
        {
            var failure = new InvalidOperationException("declined");
            var lines = Capture(log =>
            {
                log.Verbose("v");
                log.Debug("d");
                log.Warning(failure, "w");
                log.Fatal("f");
                log.Error("e");
                log.Error(failure, "x");
            });

            // Verbose, Debug and Fatal all land on WARN; the exception text is appended only for
            // Error, so the warning with an exception still reads just "WARN w".
            Assert.Equal(new[] { "WARN v", "WARN d", "WARN w", "WARN f", "ERROR e", "ERROR x " + failure }, lines);
        }

        [Fact]
        public void FormatProviderRendersValues()
        {
            // Under de-DE, 1.5 renders as "1,5", which shows that the provider reaches property
            // rendering.
            var lines = Capture(log => log.Information("Total {Total}", 1.5), new CultureInfo("de-DE"));

            Assert.Equal(new[] { "INFO Total 1,5" }, lines);
        }
    }
}
