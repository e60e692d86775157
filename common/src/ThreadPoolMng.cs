/*
 * Thin wrapper that queues callbacks on the .NET ThreadPool, optionally passing an int as state.
 */
using System.Threading;

namespace common
{
    public class ThreadPoolMng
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
