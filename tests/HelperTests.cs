/*
 * Tests call the static Helper methods directly: the pin, trigger and board-type mappings, and
 * writing and clearing dated log files. Each log test works in its own fresh temporary folder and
 * deletes it at the end.
 */
using System;
using System.IO;
using NIGPIO;
using Xunit;

namespace GPIOTester.Tests
{
    public class HelperTests
    {
        static string NewFolder()
        {
            // The "N" format gives 32 hex digits without hyphens; the trailing slash lets the
            // tests join file names by plain concatenation.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
        }

        [Fact]
        public void PinMapsSelectorsAcrossTheGaps()
        {
            Assert.Equal(PinNumber.Pin_16, Helper.Pin(10));
            Assert.Equal(PinNumber.Pin_32, Helper.Pin(20));
            // Selector 8 is expected to map to no pin and to give the default value.
            Assert.Equal(default(PinNumber), Helper.Pin(8));
        }

        [Fact]
        public void TriggerOpenNamesButtonCodesZeroToSixOnly()
        {
            Assert.Equal("RESET", Helper.TriggerOpen(6));
            // Codes above 6 are expected to give an empty name.
            Assert.Equal(string.Empty, Helper.TriggerOpen(7));
        }

        [Fact]
        public void GPIOMapsSelectorsAndReportsTheName()
        {
            string name = null;
            Assert.Equal(GPIOType.OpenGPIO5_6, Helper.GPIO(1, ref name));
            Assert.Equal("OpenGPIO5_6", name);
            Assert.Equal(GPIOType.OpenGPIO5_6_36, Helper.GPIO(2, ref name));
            Assert.Equal("OpenGPIO5_6_36", name);
            // An unknown selector gives the default type, SUSI, which has value 0, and reports
            // that name.
            Assert.Equal(default(GPIOType), Helper.GPIO(9, ref name));
            Assert.Equal(default(GPIOType).ToString(), name);
        }

        [Fact]
        public void WriteLogCreatesTheFolderOrReportsWhyItCannot()
        {
            var folder = NewFolder();
            string error = null;

            Assert.Equal(0, Helper.WriteLog(folder, "run", "first", ref error));
            // Each entry is expected to end with a tab, " => ", the text and CRLF.
            Assert.EndsWith("\t => first\r\n", File.ReadAllText(folder + "run" + DateTime.Now.ToString("yyyyMMdd") + ".log"));

            var blocked = folder + "blocker";
            // A file takes the folder's path, so the folder cannot be created and WriteLog must
            // return -1 with a reason.
            File.WriteAllText(blocked, "a file where the folder should be");
            Assert.Equal(-1, Helper.WriteLog(blocked + "/", "run", "second", ref error));
            Assert.False(string.IsNullOrEmpty(error));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ClearLogCountsWhatItDeletesAndStopsOnANameWithoutDate()
        {
            var folder = NewFolder();
            Directory.CreateDirectory(folder);
            // Files 7 and 30 days old are expected to go and those 6 and 0 days old to stay, so
            // seven days already counts as old.
            foreach (var daysBack in new[] { 7, 30, 6, 0 })
                File.WriteAllText(folder + "App" + DateTime.Now.AddDays(-daysBack).ToString("yyyyMMdd") + ".log", "");
            string error = null;

            Assert.Equal(2, Helper.ClearLog(folder, "App", ref error));
            Assert.Equal(2, Directory.GetFiles(folder).Length);
            Assert.Equal(0, Helper.ClearLog(folder, "App", ref error));

            // A name whose part after the prefix is not a date makes ClearLog return -1 with an
            // error.
            File.WriteAllText(folder + "AppNotADate.log", "");
            Assert.Equal(-1, Helper.ClearLog(folder, "App", ref error));
            Assert.False(string.IsNullOrEmpty(error));
            Directory.Delete(folder, true);
        }
    }
}
