/*
 * Checks FileLog through the files it writes into fresh temporary folders. "IW" is expected to
 * enable only Info and Warning, and IsFatalEnabled adds Failure. A second log on the same folder
 * appends to the default test.log. A missing folder loses messages silently, while Configure(null)
 * throws.
 */
using System;
using System.IO;
using System.Linq;
using Dalladex.WatchListConnector.Base;
using Xunit;

namespace Dalladex.Tests
{
    public class FileLogTests
    {
        private static FileLog NewLog(string folder)
        {
            var log = new FileLog { FileLocation = folder };
            log.Configure("IW");
            return log;
        }

        [Fact]
        public void WritesEnabledLevelsAndAppends()
        {
            // A new GUID folder per run means the file holds only this test's lines.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var first = NewLog(folder);
            first.RecordMessage("one", MessageType.Info);
            first.RecordMessage("dropped", MessageType.Debug);
            first.RecordMessage("dropped", MessageType.Error);
            first.RecordMessage("dropped", MessageType.Failure);
            var second = NewLog(folder);
            // An exception is expected to be written as its message alone.
            second.RecordMessage(new InvalidOperationException("two"), MessageType.Warning);
            second.IsFatalEnabled = true;
            second.RecordMessage("three", MessageType.Failure);

            var lines = File.ReadAllLines(Path.Combine(folder, "test.log"));
            // Each line is expected as time|type|message, so everything after the first pipe is
            // compared.
            Assert.Equal(new[] { "Info|one", "Warning|two", "Failure|three" }, lines.Select(l => l.Substring(l.IndexOf('|') + 1)));
            Assert.All(lines, l => DateTime.Parse(l.Split('|')[0]));
        }

        [Fact]
        public void UnwritableLocationDoesNotThrowButNullSettingsDo()
        {
            // The "missing" subfolder is never created, so the write cannot succeed.
            var log = NewLog(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "missing"));
            log.RecordMessage("lost", MessageType.Info);
            Assert.Throws<NullReferenceException>(() => log.Configure(null));
        }

        [Fact]
        public void DataPairShowsNameNotValue()
        {
            Assert.Equal("name", new DataPair("name", "secret").ToString());
        }
    }
}
