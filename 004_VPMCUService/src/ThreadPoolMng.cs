using System.Threading;

namespace VPMCUService
{
    /// <summary>
    /// Thin wrapper that queues work on the .NET thread pool.
    /// </summary>
    class ThreadPoolMng
    {
        public static void AddWorkItem2ThreadPool(WaitCallback cb)
        {
            ThreadPool.QueueUserWorkItem(cb);
        }
        public static void AddWorkItem2ThreadPool(WaitCallback cb, int arg)
        {
            ThreadPool.QueueUserWorkItem(cb, arg);
        }

    }
}
