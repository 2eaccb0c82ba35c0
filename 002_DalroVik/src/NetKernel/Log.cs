using System.Collections.Generic;

namespace PG
{
    /// <summary>Процедура без параметров (для BeginInvoke)</summary>
    public delegate void Procedure();
}

namespace PG.NetKernel
{
    public enum LogLevel
    {
        DEBUG,
        Info,
        Warning,
        Error
    }

    /// <summary>Thread-safe FIFO queue</summary>
    public class QueueExt<T>
    {
        private readonly Queue<T> queue = new Queue<T>();

        public void Deposit(T item)
        {
            lock (queue)
            {
                queue.Enqueue(item);
            }
        }

        /// <summary>Takes the oldest item; false when empty</summary>
        public bool Fetch(out T item)
        {
            lock (queue)
            {
                bool any = queue.Count > 0;
                item = any ? queue.Dequeue() : default(T);
                return any;
            }
        }

        public void Clear()
        {
            lock (queue)
            {
                queue.Clear();
            }
        }

        public int Count
        {
            get { lock (queue) { return queue.Count; } }
        }

        /// <summary>Copy of the items, oldest first</summary>
        public List<T> ToList()
        {
            lock (queue)
            {
                return new List<T>(queue);
            }
        }
    }

    public class StdLogger
    {
        public class LogMes
        {
            public string message;
        }
    }

    /// <summary>
    /// Журнал программы: every message goes to Messages (the last 1000, for an exchange-log window),
    /// error-level ones also to ErrorMessaging, which the main window drains into its error window.
    /// </summary>
    public static class Log
    {
        public static QueueExt<StdLogger.LogMes> ErrorMessaging = new QueueExt<StdLogger.LogMes>();
        public static QueueExt<StdLogger.LogMes> Messages = new QueueExt<StdLogger.LogMes>();

        public static void Message(LogLevel level, string text)
        {
            StdLogger.LogMes m = new StdLogger.LogMes { message = System.DateTime.Now.ToString("HH:mm:ss.fff ") + level + " " + text };
            Messages.Deposit(m);
            if (Messages.Count > 1000)
            {
                Messages.Fetch(out m);
            }

            if (level == LogLevel.Error)
            {
                ErrorMessaging.Deposit(new StdLogger.LogMes { message = text });
            }
        }

        public static void Error(string text)
        {
            Message(LogLevel.Error, text);
        }
    }

    /// <summary>Старый журнал: отчёты идут в Log</summary>
    public class Logger
    {
        public static Logger S = new Logger();

        public void Report(string s)
        {
            Log.Message(LogLevel.Info, s);
        }
    }
}
