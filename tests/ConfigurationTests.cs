/*
 * Round-trips settings through CreateXMLFile and ReadXMLFile, and checks that a missing or
 * malformed file yields the defaults.
 */
using System;
using System.IO;
using Xunit;

// The window tests share Configuration.fileName and the Run key with the others.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OvuWin.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own temporary file.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

        [Fact]
        public void CreateXMLFile_ThenReadXMLFile_GivesTheSettingsBackWithoutTheTimeOfDay()
        {
            // The 17:45 time checks that only the date part survives the round trip.
            Configuration.CreateXMLFile(file, new Configuration { LastPeriodDate = new DateTime(2026, 5, 3, 17, 45, 0), PeriodLength = 31, LutealPhase = 12, AvoidPregnancy = true, StartOnWindowsStartup = true });
            Configuration read = Configuration.ReadXMLFile(file);
            File.Delete(file);

            Assert.Equal(new DateTime(2026, 5, 3), read.LastPeriodDate);
            Assert.Equal(31, read.PeriodLength);
            Assert.Equal(12, read.LutealPhase);
            Assert.True(read.AvoidPregnancy);
            Assert.True(read.StartOnWindowsStartup);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<Configuration><PeriodLength>thirty")]
        public void ReadXMLFile_GivesTheDefaultsForAMissingOrMalformedFile(string content)
        {
            if (content != null)
                File.WriteAllText(file, content);
            Configuration read = Configuration.ReadXMLFile(file);

            Assert.Equal(DateTime.Today, read.LastPeriodDate);
            Assert.Equal(28, read.PeriodLength);
            Assert.Equal(14, read.LutealPhase);
            Assert.False(read.AvoidPregnancy);
            Assert.False(read.StartOnWindowsStartup);
            Configuration.CreateXMLFile(file, read); // the file is free to be written again
            File.Delete(file);
        }
    }
}
