/*
 * Starts the gRPC server on the configured local address and port with MessageGrpc as the handler,
 * and returns GrpcService's status code.
 */
using VPGrpc;
using common;

namespace VPMCUService
{
    class ServiceGrpc
    {
        readonly GrpcService _service = new GrpcService();

        public int init()
        {
            return _service.init(GlobalCfg.local_ip, GlobalCfg.local_port, new MessageGrpc());
        }
    }
}
