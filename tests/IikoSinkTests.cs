/*
 * Each test logs "Total {Total}" with 1.5 through a fresh IikoSink logger while capturing standard
 * output, then compares the printed text. The helper swaps the process-wide Console.Out and
 * restores it afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Log(LogEventLevel level, Exception exception, IFormatProvider formatProvider)
        {
            var output = new StringWriter();
            var console = Console.Out;
            // The terminal log prints with Console.WriteLine, so redirecting standard output
            // captures its lines.
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                    .WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    logger.Write(level, exception, "Total {Total}", 1.5);
                }
            }
            finally
            {
                // Restored even when logging throws, so later tests don't write into this buffer.
                Console.SetOut(console);
            }
            // Line endings are normalized so the expected strings hold with both CRLF and LF.
            return output.ToString().Replace(Environment.NewLine, "\n");
        }

        [Fact]
        public void InformationLandsInTerminalLogAsRenderedInfoLine()
        {
            Assert.Equal("INFO Total 1.5\n", Log(LogEventLevel.Information, null, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// An error with an exception adds the exception text on the next line, while Fatal prints
        /// one WARN line even with an exception.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Error, true, "ERROR Total 1.5\nSystem.Exception: boom\n")]
        [InlineData(LogEventLevel.Error, false, "ERROR Total 1.5\n")]
        [InlineData(LogEventLevel.Fatal, true, "WARN Total 1.5\n")]
        public void LevelsMapToTerminalLog(LogEventLevel level, bool withException, string expected)
        {
            Assert.Equal(expected, Log(level, withException ? new Exception("boom") : null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void FormatProviderRendersValuesInItsCulture()
        {
            Assert.Equal("INFO Total 1,5\n", Log(LogEventLevel.Information, null, new CultureInfo("de-DE")));
        }
    }
}
