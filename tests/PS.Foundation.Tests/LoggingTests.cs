/*
 * Tests the static Logger, the size-limited FileLogWriter, ReadAndWriter's failure result and the
 * ServiceLogWriter event. Each test class instance gets its own folder under the temp path;
 * Dispose deletes it and puts Logger.LoggingLevel back to DEBUG, since that level is static and
 * would otherwise carry into later tests.
 */
using System;
using System.IO;
using System.Linq;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Loggings;
using Xunit;

namespace PS.Foundation.Tests
{
    public class LoggingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test writes into a fresh folder named
        /// by a new Guid.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "psfoundation-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Logger.LoggingLevel = LoggingLevel.DEBUG;
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        [Fact]
        public void LoggerWritesLinesAtOrAboveItsLevelWithTheCaller()
        {
            Logger.Initialize("ui.log", _dir);
            Logger.LoggingLevel = LoggingLevel.WARN;

            // With the level at WARN, Info is dropped; Error is written with its level and the
            // calling class and method in brackets.
            Logger.Info("not {0}", "written");
            Logger.Error("job {0} failed", 7);
            // A message with an unbalanced brace and no arguments is still written as given.
            Logger.Warn("bad {format");

            var lines = File.ReadAllLines(Path.Combine(_dir, "ui.log"));
            Assert.Equal(2, lines.Length);
            Assert.Contains("ERROR [LoggingTests.LoggerWritesLinesAtOrAboveItsLevelWithTheCaller] job 7 failed", lines[0]);
            Assert.EndsWith("bad {format", lines[1]);
        }

        [Fact]
        public void FullLogFileIsMovedAsideAndANewOneBegun()
        {
            Directory.CreateDirectory(_dir);
            string log = Path.Combine(_dir, "ui.log");
            // One byte over a mebibyte, so the first size check already finds the file full.
            File.WriteAllText(log, new string('x', 1024 * 1024 + 1));
            var writer = new FileLogWriter(_dir, "ui.log", 4);

            // The size is checked once every hundred lines or so.
            for (int i = 0; i <= 101; i++)
                writer.WriteLine(DateTime.Now, LoggingLevel.INFO, "C", "M", "line " + i);

            // The full file now lives on as ui.log.1, and ui.log is begun anew and stays small.
            Assert.True(new FileInfo(log + ".1").Length > 1024 * 1024);
            Assert.True(new FileInfo(log).Length < 1024 * 1024);
        }

        [Fact]
        public void WriteIntoAMissingFolderReportsTheFailure()
        {
            var writer = new ReadAndWriter(_dir);

            // Writing into a folder that does not exist gives -1 and leaves no file behind.
            Assert.Equal(-1, writer.WriteData("Platform.dat", new System.Collections.Generic.List<string> { "line" }));
            Assert.False(File.Exists(Path.Combine(_dir, "Platform.dat")));
        }

        [Fact]
        public void ServiceWriterHandsEachLineToTheHostingApplication()
        {
            ServiceLogWriter.LogWrittenEventArgs got = null;
            ServiceLogWriter.LogWrittenEventHandler handler = e => got = e;
            ServiceLogWriter.LogWritten += handler;
            try
            {
                new ServiceLogWriter().WriteLine(new DateTime(2024, 1, 2), LoggingLevel.INFO, "C", "M", "button clicked");
            }
            finally
            {
                // LogWritten is static, so the handler is taken off even if WriteLine throws,
                // leaving later tests unaffected.
                ServiceLogWriter.LogWritten -= handler;
            }
            Assert.Equal("button clicked", got.Message);
            Assert.Equal(LoggingLevel.INFO, got.Level);
            Assert.Equal(new DateTime(2024, 1, 2), got.Time);
        }
    }
}
