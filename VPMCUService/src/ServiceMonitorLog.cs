/*
 * Keeps per-name message counters and writes all of them to the log once an hour. The writing runs
 * in a thread-pool loop started by the static constructor, so the first dump happens as soon as
 * the class is first used. One lock guards the dictionary for both counting and dumping.
 */
using common;

namespace VPMCUService
{
    internal static class ServiceMonitorLog
    {
        static Dictionary<string, uint> _logs;
        static object _lock;

        static ServiceMonitorLog()
        {
            _logs = new Dictionary<string, uint>();
            _lock = new object();

            ThreadPool.QueueUserWorkItem((state) => { work(); }, null);
        }

        static string toStringLog()
        {
            string s = "\r\n------------------------------------------------\r\n";
            lock (_lock)
            {
                foreach (KeyValuePair<string, uint> kv in _logs)
                {
                    s = s + "    [ " + kv.Key + ": " + kv.Value.ToString() + " ]\r\n";
                }
            }

            s = s + "------------------------------------------------\r\n";

            return s;
        }

        static void work()
        {
            while (true)
            {
                VOS_Log.InfoFormatted("{0}", toStringLog());
                // The loop never exits, so it holds its pool thread for the life of the process.
                Thread.Sleep(60 * 60 * 1000);
            }
        }

        /// <summary>
        /// A new name starts at 1 and each further call adds 1.
        /// </summary>
        public static void AddMonitor(string name)
        {
            lock (_lock)
            {
                if (_logs.ContainsKey(name))
                {
                    _logs[name] += 1;
                }
                else
                {
                    _logs.Add(name, 1);
                }
            }
        }
    }

}
