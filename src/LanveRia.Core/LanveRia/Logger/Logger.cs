/*
 * Appends each exception with a timestamp to the log file, creating its folder first; a lock stops
 * concurrent callers from interleaving their writes.
 */
using System;
using System.IO;
using LanveRia.Entities;

namespace LanveRia.Logger
{
    /// <summary>
    /// Appends errors to the log file that AppConfig names.
    /// </summary>
    public static class Logger
    {
        private static readonly object fileLock = new();

        public static void AddLog(Exception exception)
        {
            lock (fileLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(AppConfig.LogFile));
                File.AppendAllText(AppConfig.LogFile, $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {exception}{Environment.NewLine}");
            }
        }
    }
}
