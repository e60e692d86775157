/*
 * Counts occurrences per name under one lock; TryGetValue leaves count at 0 for an unseen name, so
 * the first AddMonitor stores 1. The static constructor, run when the class is first used, queues
 * a thread-pool loop that logs every count as "name: count" at once and then hourly. The counts
 * are never reset.
 */
namespace VPDPUService
{
    /// <summary>Counts named events and logs the counts once an hour.</summary>
    internal static class ServiceMonitor
    {
        static readonly Dictionary<string, uint> _logs = new Dictionary<string, uint>();
        static readonly object _lock = new object();

        static ServiceMonitor()
        {
            ThreadPool.QueueUserWorkItem((state) =>
            {
                while (true)
                {
                    lock (_lock)
                    {
                        VOS_Log.InfoFormatted("monitor: {0}", string.Join(", ", _logs.Select(kv => kv.Key + ": " + kv.Value)));
                    }
                    Thread.Sleep(60 * 60 * 1000);
                }
            });
        }

        public static void AddMonitor(string name)
        {
            lock (_lock)
            {
                _logs.TryGetValue(name, out uint count);
                _logs[name] = count + 1;
            }
        }
    }
}
