using System.Collections.Concurrent;
using common;
using Grpc.Core;
using VPGrpc;

namespace VP.Tests
{
    /// <summary>
    /// A GrpcGPI server standing in for a DPU: records what arrives, answers with the request's
    /// type, and is made online at the MCU by ADD_DEVICE and a heartbeat.
    /// </summary>
    public sealed class FakeDpu : GrpcGPI.GrpcGPIBase, IDisposable
    {
        /// <summary>
        /// The gRPC handler thread fills this queue and Next drains it on the test thread.
        /// BlockingCollection supplies the wait with a timeout.
        /// </summary>
        public readonly BlockingCollection<StringMsg> Received = new BlockingCollection<StringMsg>();
        public readonly string Id;
        /// <summary>
        /// By default every request is answered with empty text. Tests replace this to return
        /// marked answers for chosen types.
        /// </summary>
        public Func<StringMsg, string> Answer = r => "";
        readonly McuFixture _mcu;
        readonly Server _server;
        readonly int _port;

        public FakeDpu(McuFixture mcu, int port)
        {
            _mcu = mcu;
            _port = port;
            // This is the same id the MCU gives a device added with this address and port, so
            // heartbeats and DEL_DEVICE match the added row.
            Id = tools.CreateDevID("127.0.0.1", port);
            _server = new Server { Services = { GrpcGPI.BindService(this) }, Ports = { new ServerPort("127.0.0.1", port, ServerCredentials.Insecure) } };
            // The port is listening before the MCU learns of the unit.
            _server.Start();
            var dev = new JMBaseDeviceInfo { DeviceName = "fake-" + port, DevIp = "127.0.0.1", DevPort = port, DeviceType = 1 };
            mcu.Send(EMESSAGE_TYPE.ADD_DEVICE, JsonHelper.ObjectToJSON(dev));
            // ADD_DEVICE alone leaves the unit offline. This heartbeat makes it online.
            Beat();
        }

        public void Beat(string startTime = "start")
        {
            var info = new JMDPUDeviceInfo
            {
                ServiceStartTime = startTime,
                BaseInfo = new JMBaseDeviceInfo { DeviceID = Id, DevIp = "127.0.0.1", DevPort = _port, DeviceType = 1 },
                ResInfo = new JMDPUSystemResInfo()
            };
            _mcu.Send(EMESSAGE_TYPE.KEEP_ALIVE, JsonHelper.ObjectToJSON(info));
        }

        public override Task<StringMsg> GPRtInterface(StringMsg request, ServerCallContext context)
        {
            Received.Add(request);
            // Echoing the request's Code lets the MCU see the reply under the type it asked for.
            return Task.FromResult(new StringMsg { Code = request.Code, Msg = Answer(request) });
        }

        /// <summary>The next request of that type within the time, or null.</summary>
        public StringMsg Next(EMESSAGE_TYPE type, int seconds = 5)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            // The wait is recomputed on every pass and clamped at zero. For example, with 5 s
            // allowed and 3 s already spent, the next take waits 2 s.
            while (Received.TryTake(out var m, end - DateTime.UtcNow > TimeSpan.Zero ? end - DateTime.UtcNow : TimeSpan.Zero))
            {
                // Requests of other types are taken and dropped here. A later Next for those types
                // will not see them, so callers must read in the order things were sent.
                if (m.Code == (int)type)
                    return m;
            }
            return null;
        }

        public void Dispose()
        {
            // The unit is deleted at the MCU before its server stops.
            _mcu.Send(EMESSAGE_TYPE.DEL_DEVICE, JsonHelper.ObjectToJSON(new JMBaseDeviceInfo { DeviceID = Id }));
            _server.KillAsync().Wait();
        }
    }
}
