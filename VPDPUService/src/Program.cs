/*
 * Starts the DPU's gRPC service and exits at once if that fails. Otherwise it starts
 * DeviceManager's threads and polls every 100 ms until ServiceGeneral._running_status equals
 * 55555, and then Main returns.
 */
namespace VPDPUService
{
    class Program
    {
        static void Main(string[] args)
        {
            VOS_Log.Info("DPU service start ...");
            if (ServiceGeneral.GetInstance().init() != 0)
            {
                VOS_Log.ErrorFormatted("dpu grpc service init error, {0}:{1}. service exit", GlobalCfg.local_ip, GlobalCfg.local_port);
                return;
            }
            DeviceManager.GetInstance().init();
            VOS_Log.InfoFormatted("DPU service running on {0}:{1}", GlobalCfg.local_ip, GlobalCfg.local_port);

            while (ServiceGeneral._running_status != 55555)
            {
                Thread.Sleep(100);
            }
            VOS_Log.Info("DPU service reset, exit");
        }
    }
}
