/*
 * Builds this DPU's device record once and keeps it in front of the MCU. init starts two
 * background loops: one re-sends the record to the MCU every _upload_dpu_res_interval milliseconds
 * with a fresh timestamp and engine resource figures, the other clears each folder in
 * GlobalCfg.dir_save_time once a minute. Every message to the MCU goes through SendMsgToMCU,
 * including those from PublicTools; it connects the gRPC client on first use and then reuses it.
 * The constructor reads GlobalCfg and Patch, so both must be ready before the first GetInstance.
 * Each init call starts another pair of threads.
 */
using common;
using VPGrpc;

namespace VPDPUService
{
    /// <summary>
    /// This DPU as the MCU sees it: its device info, the heartbeat that keeps it online at the
    /// MCU, the connection to the MCU, and the periodic clean-up of the clear_dir folders.
    /// </summary>
    class DeviceManager
    {
        private static DeviceManager _instance = null;
        private static readonly object _lock = new object();

        /// <summary>
        /// Double-checked creation: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both saw null from building two instances.
        /// </summary>
        public static DeviceManager GetInstance()
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new DeviceManager();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// This record is shared with the heartbeat thread, which overwrites KeepTimeStamp and
        /// ResInfo before each send; PublicTools reads BaseInfo.DeviceID from it.
        /// </summary>
        public JMDPUDeviceInfo _device_info = new JMDPUDeviceInfo();
        // 心跳（资源上报）间隔，毫秒
        public int _upload_dpu_res_interval = 1000;

        /// <summary>
        /// This field is set only after a successful init and, being private to this class, is
        /// never cleared afterwards; every read and write happens under _lock_mcu.
        /// </summary>
        private GrpcClient _mcu_client = null;
        private readonly object _lock_mcu = new object();

        public DeviceManager()
        {
            // DeviceID comes from tools.CreateDevID over the configured local ip and port.
            // PatchVersion joins Patch's version parts with dots, so parts 1, 2 and 3 give
            // "1.2.3".
            _device_info.BaseInfo = new JMBaseDeviceInfo
            {
                DeviceName = System.Net.Dns.GetHostName(),
                DeviceID = tools.CreateDevID(GlobalCfg.local_ip, GlobalCfg.local_port),
                DeviceType = (int)EDEVICE_TYPE.DPU,
                DevIp = GlobalCfg.local_ip,
                DevPort = GlobalCfg.local_port,
                PatchVersion = string.Join(".", Patch.GetInstance().version_number),
            };
            // This is local time to the millisecond, in year-month-day hour:minute:second.millis
            // form.
            _device_info.ServiceStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            // Version.ToString gives all four assembly version parts, e.g. 1.2.0.0.
            _device_info.ServiceVersion = typeof(DeviceManager).Assembly.GetName().Version.ToString();
            // The status starts as ONLINE, and nothing in this class changes it later.
            _device_info.DPUDeviceStatus = (int)EDPU_DEVICE_STATUS.ONLINE;
        }

        /// <summary>
        /// Both threads are background threads, so neither one keeps the process alive after Main
        /// returns.
        /// </summary>
        public void init()
        {
            new Thread(KeepAlive) { IsBackground = true }.Start();
            new Thread(ClearDir) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Returns null without sending when the client cannot be initialised. Because _mcu_client
        /// then stays null, the next call tries to connect again. Otherwise it returns whatever
        /// GrpcClient.GPRtInterface gives back.
        /// </summary>
        public StringMsg SendMsgToMCU(string json, int msgType)
        {
            GrpcClient client;
            lock (_lock_mcu)
            {
                // The connect happens inside the lock, so concurrent first callers (the heartbeat
                // thread and event senders) create only one client. A slow connect holds the other
                // senders until it finishes.
                if (_mcu_client == null)
                {
                    var gcli = new GrpcClient();
                    if (!gcli.init(GlobalCfg.mcu_ip + ":" + GlobalCfg.mcu_port, 1))
                    {
                        VOS_Log.ErrorFormatted("connect mcu error, {0}:{1}", GlobalCfg.mcu_ip, GlobalCfg.mcu_port);
                        return null;
                    }
                    _mcu_client = gcli;
                }
                // The client is copied out so that the send runs outside the lock, and several
                // callers can send over the one client at the same time.
                client = _mcu_client;
            }
            return client.GPRtInterface(json, msgType);
        }

        /// <summary>
        /// Runs forever on its own thread. An exception while building or sending the record is
        /// logged, and the loop still sleeps and carries on. A null reply from SendMsgToMCU is not
        /// checked.
        /// </summary>
        private void KeepAlive()
        {
            while (true)
            {
                try
                {
                    // The fields are written in place on the shared record and then serialised, so
                    // each JSON carries this round's timestamp and resources.
                    _device_info.KeepTimeStamp = tools.getTime13();
                    _device_info.ResInfo = StormInspectMng.GetInstance().GetSystemResInfo();
                    SendMsgToMCU(JsonHelper.ObjectToJSON(_device_info), (int)EMESSAGE_TYPE.KEEP_ALIVE);
                }
                catch (Exception ex)
                {
                    VOS_Log.ErrorFormatted("keep alive error: {0}", ex.Message);
                }
                // The interval is read again on every round, so a change to
                // _upload_dpu_res_interval takes effect after the current sleep.
                Thread.Sleep(_upload_dpu_res_interval);
            }
        }

        /// <summary>
        /// Each key is a folder path and each value is a number of minutes. A folder that does not
        /// exist is skipped, and a failure on one folder is logged without stopping the others.
        /// </summary>
        private void ClearDir()
        {
            while (true)
            {
                foreach (var item in GlobalCfg.dir_save_time)
                {
                    try
                    {
                        if (Directory.Exists(item.Key))
                        {
                            // The cutoff is now minus the value in minutes; for example, a value
                            // of 30 passes a time half an hour ago.
                            tools.ClearDirByTime(item.Key, DateTime.Now.AddMinutes(-item.Value));
                        }
                    }
                    catch (Exception ex)
                    {
                        VOS_Log.ErrorFormatted("clear dir error, dir: {0}, ex: {1}", item.Key, ex.Message);
                    }
                }
                // A full pass repeats once a minute, so an entry can outlive its limit by up to a
                // minute plus the length of a pass.
                Thread.Sleep(60 * 1000);
            }
        }
    }
}
