/*
 * Checks the Serilog sink by capturing what the console-backed host log writes: HostLog swaps
 * Console.Out for a StringWriter while a Debug-level logger runs the given action, then returns
 * the non-empty output lines for exact comparison.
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
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            var stdout = Console.Out;
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    log(logger);
                }
            }
            finally
            {
                // Restored in finally so a throwing action cannot leave later tests writing into
                // this writer.
                Console.SetOut(stdout);
            }
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void RoutesEachLevelToTheHostLog()
        {
            var lines = HostLog(null, log =>
            {
                log.Information("Order {Id} opened", 1);
                log.Error(new InvalidOperationException("boom"), "failed");
                log.Error("lost");
                log.Debug("debug");
                log.Warning(new InvalidOperationException("hidden"), "warned");
                log.Fatal(new InvalidOperationException("crash"), "fatal");
                log.Fatal("down");
            });
            // Debug and Warning both appear as WARN without exception text, while Fatal appears as
            // ERROR and keeps its exception line.
            Assert.Equal(new[] { "INFO Order 1 opened", "ERROR failed", "System.InvalidOperationException: boom", "ERROR lost", "WARN debug", "WARN warned", "ERROR fatal", "System.InvalidOperationException: crash", "ERROR down" }, lines);
        }

        [Fact]
        public void RendersWithTheGivenFormatProvider()
        {
            // German culture renders 1.5 as 1,5, showing the provider reaches message rendering.
            Assert.Equal(new[] { "INFO 1,5" }, HostLog(new CultureInfo("de-DE"), log => log.Information("{Value}", 1.5)));
        }
    }
}
