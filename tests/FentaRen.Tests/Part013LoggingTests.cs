using System;
using System.IO;
using FentaRen.Logging;
using Xunit;

namespace FentaRen.Tests
{
    public class Part013LoggingTests
    {
        [Fact]
        public void WriteLogAppendsToTodaysFileAndCleanUpRemovesOldFiles()
        {
            // A fresh folder per run keeps earlier log files out of the line count.
            string sCWD = Path.Combine(Path.GetTempPath(), "fentaren-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sCWD);

            LogFile.WriteLog(sCWD, "first line");
            LogFile.WriteLog(sCWD, "second line");

            string sLogs = Path.Combine(sCWD, "Logs");
            // "yyy" gives at least three year digits, so 1 March 2024 becomes
            // FentaRen_03012024.txt. This must match the name LogFile writes.
            string sToday = Path.Combine(sLogs, "FentaRen_" + DateTime.Now.ToString("MMddyyy") + ".txt");
            string[] lines = File.ReadAllLines(sToday);
            // Each WriteLog call appends exactly one line to the same day's file.
            Assert.Equal(2, lines.Length);
            // Each line ends with " - " followed by the message.
            Assert.EndsWith(" - second line", lines[1]);

            // This file counts as old only through the timestamps set below, two months back.
            string sOld = Path.Combine(sLogs, "FentaRen_01012000.txt");
            File.WriteAllText(sOld, "old");
            File.SetCreationTime(sOld, DateTime.Now.AddMonths(-2));
            File.SetLastWriteTime(sOld, DateTime.Now.AddMonths(-2)); // Mono reports the older of the two as the creation time

            LogFile.CleanUpLogFolder(sCWD);

            Assert.False(File.Exists(sOld));
            // Cleanup must keep today's file.
            Assert.True(File.Exists(sToday));
        }
    }
}
