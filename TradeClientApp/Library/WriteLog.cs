/*
 * Appends timestamped text lines to one log file beside the executable. Each call opens, writes
 * and closes the file, so no handle stays open between calls.
 */
using System;
using System.IO;

namespace TradeClientApp.Zenvovel.ISSUE.Library
{
    /// <summary>
    /// 日志：每条一行，前面是时间，写入程序目录下的 TradeClientApp.log
    /// </summary>
    public class WriteLog
    {
        public static string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TradeClientApp.log");
        /// <summary>
        /// Serializes appends within this process so lines from different threads do not
        /// interleave.
        /// </summary>
        private static readonly object sync = new object();

        public static void WriteMsg(string text)
        {
            lock (sync)
            {
                // Example line: "2024-01-02 09:30:05.123 order sent".
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text + Environment.NewLine);
            }
        }
    }
}
