/*
 * Holds the process-wide service entry point. It is a lazily created singleton that starts the
 * gRPC server and then the queue services. Its publish calls forward to the publisher kept in
 * ServiceMq's static field.
 */
using common;

namespace VPMCUService
{
    public class ServiceGeneral
    {
        private static ServiceGeneral _instance = null;
        private static object _lock_instance = new object();

        /// <summary>
        /// The lock is taken only while no instance exists, and the second check stops two racing
        /// callers from both creating one.
        /// </summary>
        public static ServiceGeneral GetInstance()
        {
            if (_instance == null)
            {
                lock (_lock_instance)
                {
                    if (_instance == null)
                        _instance = new ServiceGeneral();
                }
            }

            return _instance;
        }

        readonly ServiceGrpc _serviceGrpc = new ServiceGrpc();
        readonly ServiceMq _serviceMq = new ServiceMq();

        /// <summary>
        /// Stops at the first nonzero code, so the queue services start only after gRPC succeeds.
        /// </summary>
        public int init()
        {
            int ret = _serviceGrpc.init();
            if (0 != ret)
                return ret;

            ret = _serviceMq.init();
            if (0 != ret)
                return ret;

            return 0;
        }

        public bool publish(int msg_type, byte[] msg)
        {
            return ServiceMq._publisher.publish(msg_type, msg);
        }

        public bool publish(int msg_type, string msg)
        {
            return ServiceMq._publisher.publish(msg_type, msg);
        }

        public bool publish(byte[] msg)
        {
            return ServiceMq._publisher.publish(msg);
        }
    }
}
