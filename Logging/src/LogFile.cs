/*
 * Appends timestamped lines to one text file per day in a Logs folder under the given directory,
 * creating the folder when needed; a separate call deletes files there created over a month ago.
 */
using System;
using System.IO;
using System.Text;

namespace FentaRen.Logging
{
    public static class LogFile
    {
        public static void WriteLog(string sCWD, string sLogMsg)
        {
            StringBuilder sbFilename = new StringBuilder();
            // The date in the name starts a new file each day, so all of one day's entries share a
            // file.
            sbFilename.AppendFormat("FentaRen_{0}.txt", DateTime.Now.ToString("MMddyyy"));

            StringBuilder sbFullLogPath = new StringBuilder();
            sbFullLogPath.Append(Path.Combine(sCWD, "Logs"));

            if (!Directory.Exists(sbFullLogPath.ToString()))
                Directory.CreateDirectory(sbFullLogPath.ToString());

            // Passing true appends to any existing file, and the using block closes it after each
            // entry.
            using (StreamWriter writer = new StreamWriter(Path.Combine(sbFullLogPath.ToString(), sbFilename.ToString()), true))
            {
                StringBuilder sbLogEntry = new StringBuilder();
                sbLogEntry.AppendFormat("{0} - {1}", DateTime.Now.ToString("M/d/yyy H:mm:ss:ffff"), sLogMsg);

                writer.WriteLine(sbLogEntry.ToString());
            }
        }

        public static void CleanUpLogFolder(string sCWD)
        {
            StringBuilder sbLogPath = new StringBuilder();
            sbLogPath.Append(Path.Combine(sCWD, "Logs"));
            if(Directory.Exists(sbLogPath.ToString()))
            {
                string[] aszLogFiles = Directory.GetFiles(sbLogPath.ToString());

                foreach (var sFile in aszLogFiles)
                {
                    DateTime dtCreated = File.GetCreationTime(sFile);

                    // This uses creation time, so a file written today is still deleted if it was
                    // created over a month ago.
                    if (dtCreated < DateTime.Now.AddMonths(-1))
                    {
                       File.Delete(sFile);
                    }
                }
            }            
        }
    }


}
