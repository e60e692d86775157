/*
 * Holds the one GrpcService, which serves MessageGrpc on GlobalCfg's local ip and port. init
 * passes the service's result straight through, and Program treats only 0 as success.
 * _running_status is the stop flag that Program polls.
 */
using VPGrpc;

namespace VPDPUService
{
    class ServiceGeneral
    {
        /// <summary>The service runs until this is set to 55555 (SERVICE_RESET).</summary>
        public static int _running_status = 0;

        private static ServiceGeneral _instance = null;
        private static readonly object _lock_instance = new object();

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

        readonly GrpcService _service = new GrpcService();

        public int init()
        {
            return _service.init(GlobalCfg.local_ip, GlobalCfg.local_port, new MessageGrpc());
        }
    }
}
