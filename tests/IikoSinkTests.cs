/*
 * Checks how IikoSink turns Serilog events into host log lines by capturing console output during
 * each test. HostLog swaps Console.Out for a StringWriter, builds a Verbose-level logger through
 * the sink, runs the test's writes, restores the previous writer and returns the captured text,
 * which each test compares with the expected line.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    // One class: the stand-in writes to Console.Out, which all tests share.
    public class IikoSinkTests
    {
        private static string HostLog(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            TextWriter previous = Console.Out;
            Console.SetOut(output);
            try
            {
                write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                // Restoring in finally keeps later tests writing to the real console even when
                // write throws.
                Console.SetOut(previous);
            }
            return output.ToString();
        }

        [Fact]
        public void InformationIsRenderedWithTheProvider()
        {
            var provider = new NumberFormatInfo { NumberDecimalSeparator = "," };

            string output = HostLog(logger => logger.Information("Paid {Sum}", 12.5m), provider);

            // The comma shows that 12.5 was formatted with the given provider rather than the
            // current culture.
            Assert.Equal("INFO Paid 12,5" + Environment.NewLine, output);
        }

        [Theory]
        [InlineData(LogEventLevel.Error, true, "ERROR", true)]
        [InlineData(LogEventLevel.Error, false, "ERROR", false)]
        [InlineData(LogEventLevel.Debug, true, "WARN", false)]
        [InlineData(LogEventLevel.Fatal, true, "ERROR", true)]
        public void LevelPicksTheHostLevelAndWhetherTheExceptionIsKept(
            LogEventLevel level, bool withException, string hostLevel, bool exceptionKept)
        {
            Exception exception = withException ? new InvalidOperationException("Broken") : null;

            string output = HostLog(logger => logger.Write(level, exception, "Failed"));

            string expected = hostLevel + " Failed" + Environment.NewLine;
            // For Error with an exception, the expected output is "ERROR Failed", a newline, the
            // exception's ToString text, then a final newline; for Debug with an exception, only
            // "WARN Failed" is expected.
            Assert.Equal(exceptionKept ? expected + exception + Environment.NewLine : expected, output);
        }
    }
}
