// Stand-in for VPGrpc.GrpcClient: a GrpcGPI client over a Grpc.Core channel.
using System;
using Grpc.Core;

namespace VPGrpc
{
    public class GrpcClient
    {
        Channel _channel;
        GrpcGPI.GrpcGPIClient _client;

        /// <summary>Connects to "ip:port"; false when no connection is made within seconds.</summary>
        public bool init(string target, int seconds)
        {
            _channel = new Channel(target, ChannelCredentials.Insecure);
            _client = new GrpcGPI.GrpcGPIClient(_channel);
            try
            {
                _channel.ConnectAsync(DateTime.UtcNow.AddSeconds(seconds)).Wait();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Sends one unary request; the answer, or null when the call fails.</summary>
        public StringMsg GPRtInterface(string msg, int code)
        {
            try
            {
                return _client.GPRtInterface(new StringMsg { Code = code, Msg = msg ?? "" });
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
