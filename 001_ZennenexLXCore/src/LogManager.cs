using System;
using System.Collections.Generic;

namespace Zennenex.LX.Core
{
    /// <summary>
    /// 日志级别
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Information,
        Success,
        Warning,
        Error,
        Critical,
    }

    /// <summary>
    /// One log line with its level and time.
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(string message, LogLevel level)
        {
            Message = message;
            Level = level;
            Time = DateTime.Now;
        }

        public string Message { get; private set; }

        public LogLevel Level { get; private set; }

        public DateTime Time { get; private set; }
    }

    /// <summary>
    /// 日志管理类: keeps the latest entries and hands each new one to the log viewers. Workers log
    /// from their own threads, so the list is locked and subscribers are called on the logging
    /// thread.
    /// </summary>
    public class LogManager
    {
        private const int MaxEntries = 1000;
        private static readonly object Locker = new object();
        private static LogManager _instance = null;
        private readonly List<LogEventArgs> _entries = new List<LogEventArgs>();

        public static LogManager Instance
        {
            get
            {
                lock (Locker)
                {
                    if (_instance == null)
                    {
                        _instance = new LogManager();
                    }
                }
                return _instance;
            }
        }

        public event EventHandler<LogEventArgs> LogAdded;

        /// <summary>
        /// The entries kept so far, oldest first, so a viewer opened later shows them too.
        /// </summary>
        public LogEventArgs[] Entries
        {
            get
            {
                lock (_entries)
                {
                    return _entries.ToArray();
                }
            }
        }

        public void Log(string message)
        {
            Log(message, LogLevel.Information);
        }

        public void Log(string message, LogLevel level)
        {
            LogEventArgs entry = new LogEventArgs(message, level);
            lock (_entries)
            {
                _entries.Add(entry);
                if (_entries.Count > MaxEntries)
                {
                    _entries.RemoveAt(0);
                }
            }
            LogAdded?.Invoke(this, entry);
        }
    }
}
