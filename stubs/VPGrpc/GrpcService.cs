// Stand-in for VPGrpc.GrpcService: serves one GrpcGPI implementation with Grpc.Core.
using Grpc.Core;

namespace VPGrpc
{
    public class GrpcService
    {
        Server _server;

        /// <summary>Starts listening on ip:port; 0 once the server listens, -1 otherwise.</summary>
        public int init(string ip, int port, GrpcGPI.GrpcGPIBase service)
        {
            try
            {
                _server = new Server
                {
                    Services = { GrpcGPI.BindService(service) },
                    Ports = { new ServerPort(ip, port, ServerCredentials.Insecure) }
                };
                _server.Start();
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }
    }
}
