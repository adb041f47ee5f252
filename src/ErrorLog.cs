using System;
using System.IO;

namespace ReaderUtils
{
    public enum ErrorLogType
    {
        Error
    }

    /// <summary>
    /// Appends each message as one line to dummyReader.log beside the program. The background workers
    /// log too, so the write is locked.
    /// </summary>
    public static class ErrorLog
    {
        private static readonly string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dummyReader.log");
        private static readonly object locker = new object();

        public static void Log(string message)
        {
            Log(ErrorLogType.Error, message);
        }

        public static void Log(ErrorLogType type, string message)
        {
            lock (locker)
                File.AppendAllText(fileName, string.Format("{0} {1}: {2}{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), type, message, Environment.NewLine));
        }
    }
}
