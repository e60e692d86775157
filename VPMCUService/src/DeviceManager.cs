/*
 * Keeps the in-memory registry of DPU units, keyed by device ID, and fills it from the database,
 * from add, update and delete calls, and from heartbeats passed to keepAliveProcess. A timer
 * ticking about every 1.5 seconds advances a tick counter, and each heartbeat stamps its entry
 * with that counter. An entry whose stamp falls more than 40 ticks behind, and whose source IP
 * sent no new messages, is marked offline, published as a status change and dropped from the gRPC
 * client cache. Outgoing messages go through gRPC clients that are built on first use from an
 * entry's IP and port, then cached. The singleton from GetInstance needs one init call to start
 * the timer and load the stored devices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using common;
using VPGrpc;
using System.Net;

using System.Collections.Concurrent;



namespace VPMCUService
{
    class DeviceManager
    {
        /// <summary>
        /// Guards _dpu_list. GetDpuConnect takes it while holding _dpu_connect_lock, so no path
        /// takes _dpu_connect_lock while holding it.
        /// </summary>
        private readonly object _dpu_info_lock = new object();
        /// <summary>
        /// Device entries keyed by DeviceID. Several getters hand the values out by reference, so
        /// callers see later changes made here.
        /// </summary>
        private Dictionary<string, JMDPUDeviceInfo> _dpu_list
            = new Dictionary<string, JMDPUDeviceInfo>();


        /// <summary>
        /// One gRPC client per device ID. GetDpuConnect fills it, and timeout, delete and reset
        /// empty it. Guarded by _dpu_connect_lock.
        /// </summary>
        private Dictionary<string, GrpcClient> _dpu_connect_cache
            = new Dictionary<string, GrpcClient>();
        private  object _dpu_connect_lock
            = new object();


        /// <summary>
        /// Timer tick counter. DPUTimerWork increments it once per tick, and it is copied into each
        /// heartbeat's KeepTimeStamp. It is read and written through Interlocked.
        /// </summary>
        private long _mcu_time_count = 0;
        /// <summary>
        /// Timeout in ticks. With the 1500 ms timer, 40 ticks is about 60 seconds without a
        /// heartbeat.
        /// </summary>
        private static readonly int _dpu_timeout_time = 40;
        /// <summary>
        /// A value of 1 selects V2 handling, where unknown heartbeat IDs are added and timed-out
        /// entries are removed. Any other value selects V1, where unknown IDs are ignored and
        /// timed-out entries stay as offline.
        /// </summary>
        readonly int _dpu_access_model = GlobalCfg.device_access_mode;

        /// <summary>
        /// Messages received per source IP address, kept by ReceiveDPUMsgCountAdd and
        /// ReceiveDPUMsgCountDel. Units that share an IP share one count.
        /// </summary>
        private Dictionary<string, int> _receive_dpu_msg_count
            = new Dictionary<string, int>();

        private object _receive_dpu_msg_count_lock
            = new object();

        /// <summary>
        /// Per-IP snapshot of _receive_dpu_msg_count as of the last timeout check.
        /// CheckDpuMsgCountIsChange uses it to detect new traffic.
        /// </summary>
        private Dictionary<string, int> _receive_dpu_msg_last_count
            = new Dictionary<string, int>();

        private object _receive_dpu_msg_last_count_lock
            = new object();

        private EDEV_USING_MODEL _dev_using_model = EDEV_USING_MODEL.ONE_BY_ONE;



        private static DeviceManager _instance;
        private static object _lock = new object();



        /// <summary>
        /// The interval is 1500 ms. The handler stops and restarts the timer around each tick, so
        /// the real period is the interval plus the work time.
        /// </summary>
        private System.Timers.Timer _dev_timer = new System.Timers.Timer(1500);
        /// <summary>
        /// Ticks left until the next database reload. It starts at 5 and is reset to 10 after each
        /// reload.
        /// </summary>
        private static UInt32 _dev_update_time = 5;
        /// <summary>
        /// Ticks left until the next pollLog call. It is reset to 20 after each call.
        /// </summary>
        private static UInt32 _poll_log_time = 20;
        public DeviceManager()
        {

        }

        /// <summary>
        /// Routes a heartbeat to the V2 or V1 update according to device_access_mode.
        /// </summary>
        public void keepAliveProcess(JMDPUDeviceInfo info)
        {
            if (_dpu_access_model == 1)
            {
                UpdateDPUDevInfoV2(info);
            }
            else
            {
                UpdateDPUDevInfoV1(info);
            }
        }

        /// <summary>
        /// Registers a new device. It rejects a blank name, a name already in use, or an IP and
        /// port pair already in use, checking entry by entry. It then stores the device as offline
        /// and inserts it into the database while still holding _dpu_info_lock.
        /// </summary>
        public JMResult AddDPUDevice(JMBaseDeviceInfo info)
        {
            JMResult ret = new JMResult();
            if (string.IsNullOrWhiteSpace(info.DeviceName))
            {
                ret.ret = ErrorCode.parameter_empty_null;
                ret.message = "The device info cannot be empty";
                return ret;
            }

            lock (_dpu_info_lock)
            {
                foreach (var item in _dpu_list)
                {
                    if (item.Value.BaseInfo.DeviceName == info.DeviceName)
                    {
                        ret.ret = ErrorCode.device_already_exists;
                        ret.message = "The device name must be unique";
                        return ret;
                    }
                    else if (item.Value.BaseInfo.DevIp == info.DevIp && item.Value.BaseInfo.DevPort == info.DevPort)
                    {
                        ret.ret = ErrorCode.device_already_exists;
                        ret.message = "The IP address and port number must be unique";
                        return ret;
                    }
                }

                // The ID is derived from IP and port, the same pair the uniqueness check above
                // tests.
                info.DeviceID = tools.CreateDevID(info.DevIp, info.DevPort);

                JMDPUDeviceInfo p_info = new JMDPUDeviceInfo();
                p_info.BaseInfo = info;
                // A null start time marks a unit never heard from. UpdateDPUDevInfoV1 treats a
                // start time change as a restart only when the stored value is non-null.
                p_info.ServiceStartTime = null;
                p_info.DPUDeviceStatus = (int)EDPU_DEVICE_STATUS.OFFLINE;
                _dpu_list[info.DeviceID] = p_info;


                // save db
                TableDevice.Insert(info);
            }

            ret.ret = ErrorCode.success;
            ret.message = "success";

            return ret;
        }

        /// <summary>
        /// Linear scan for the first entry with this IP and port. Returns null when none matches.
        /// </summary>
        public string GetDevID(string ip, int port)
        {
            lock (_dpu_info_lock)
            {
                foreach (var item in _dpu_list.Values)
                {
                    if (item.BaseInfo.DevIp == ip && item.BaseInfo.DevPort == port)
                    {
                        return item.BaseInfo.DeviceID;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// An unknown ID returns device_not_exist without touching the database or the cache. On
        /// success, message is left unset.
        /// </summary>
        public JMResult DelDeviceInfo(JMBaseDeviceInfo info)
        {
            JMResult ret = new JMResult();
            lock (_dpu_info_lock)
            {
                if (!_dpu_list.ContainsKey(info.DeviceID))
                {
                    ret.ret = ErrorCode.device_not_exist;
                    ret.message = "No device to be deleted is found";
                    return ret;
                }
                else
                {
                    // The entry is removed from memory before the database row is deleted.
                    _dpu_list.Remove(info.DeviceID);

                    // save db
                    TableDevice.Delete(info.DeviceID);
                }
            }

            // The cached gRPC client for this ID goes too, after _dpu_info_lock is released.
            lock (_dpu_connect_lock)
            {
                _dpu_connect_cache.Remove(info.DeviceID);
            }

            ret.ret = ErrorCode.success;
            return ret;
        }

        /// <summary>
        /// Only DeviceName is copied onto the stored entry, while the database update receives the
        /// whole info object.
        /// </summary>
        public JMResult UpdateDeviceInfo(JMBaseDeviceInfo info)
        {
            JMResult ret = new JMResult();
            lock (_dpu_info_lock)
            {
                if (!_dpu_list.ContainsKey(info.DeviceID))
                {
                    ret.ret = ErrorCode.device_not_exist;
                    ret.message = "No device to be Update is found";
                    return ret;
                }
                else
                {
                    _dpu_list[info.DeviceID].BaseInfo.DeviceName = info.DeviceName;

                    
                    // update db
                    TableDevice.Update(info);
                }
            }

            ret.ret = ErrorCode.success;

            return ret;
        }

        /// <summary>
        /// Returns a deep copy made by a JSON round trip. It is serialized under the lock, so
        /// callers cannot change the stored entry. Returns null for an unknown ID.
        /// </summary>
        public JMDPUDeviceInfo queryDeviceInfoById(string devID)
        {
            string JsonStr;
            lock (_dpu_info_lock)
            {
                if (!_dpu_list.ContainsKey(devID))
                {
                    return null;
                }
                else
                {
                    JsonStr = JsonHelper.ObjectToJSON(_dpu_list[devID]);
                }
            }
            return JsonHelper.JsonToObject<JMDPUDeviceInfo>(JsonStr);
        }

        /// <summary>
        /// The dictionary is copied, but the entry objects are shared with the registry.
        /// </summary>
        public Dictionary<string, JMDPUDeviceInfo> GetAllDpuInfo()
        {
            lock (_dpu_info_lock)
            {
                return new Dictionary<string, JMDPUDeviceInfo>(_dpu_list);
            }
        }

        /// <summary>
        /// Returns the first online entry in dictionary enumeration order, by reference, or null
        /// when none is online.
        /// </summary>
        public JMDPUDeviceInfo GetOneOnlineDpu()
        {
            lock (_dpu_info_lock)
            {
                foreach (var item in _dpu_list)
                {
                    if (item.Value.DPUDeviceStatus == (int)EDPU_DEVICE_STATUS.ONLINE)
                    {
                        return item.Value;
                    }
                }
            }

            return null; 
        }

        /// <summary>
        /// The list is new, but its items are the stored entry objects.
        /// </summary>
        public List<JMDPUDeviceInfo> GetAllOnlineDpu()
        {
            List<JMDPUDeviceInfo> lstInfo = new List<JMDPUDeviceInfo>();
            lock (_dpu_info_lock)
            {
                foreach (var item in _dpu_list)
                {
                    if (item.Value.DPUDeviceStatus == (int)EDPU_DEVICE_STATUS.ONLINE)
                    {
                        lstInfo.Add( item.Value );
                    }
                }
            }
            return lstInfo;
        }

        /// <summary>
        /// V1 heartbeat handling drops unknown IDs. For a known ID, the heartbeat object replaces
        /// the stored one, keeping the stored BaseInfo but taking the heartbeat's PatchVersion.
        /// </summary>
        private void UpdateDPUDevInfoV1(JMDPUDeviceInfo info)
        {
            // Stamps the heartbeat with the current tick, so DPUTimerWork measures the entry's age
            // from this call.
            info.KeepTimeStamp = Interlocked.Read(ref _mcu_time_count);

            string patchVersion = info.BaseInfo.PatchVersion;
            lock (_dpu_info_lock)
            {
                if (!_dpu_list.ContainsKey(info.BaseInfo.DeviceID))
                {
                    return;
                }

                JMDPUDeviceInfo p_Info = _dpu_list[info.BaseInfo.DeviceID];

                bool ServiceHasChanged = false;
                // dpu work service have been changed.
                if(p_Info.ServiceStartTime != null && p_Info.ServiceStartTime != info.ServiceStartTime)
                {
                    // Example: a stored start time T1 and a heartbeat start time T2 set this flag
                    // even when both report online, so the restart is published.
                    ServiceHasChanged = true;
                }


                // From here p_Info is the heartbeat object, while _dpu_list still holds the old
                // entry. The comparisons below therefore read the stored status and start time.
                var bk = p_Info.BaseInfo;
                p_Info = info;
                p_Info.BaseInfo = bk;
                p_Info.BaseInfo.PatchVersion = patchVersion;

                // Publishes a change when the unit goes from online to offline, when it goes from
                // offline to online with a different start time, or when ServiceHasChanged is set.
                // Because && binds before ||, that last case applies whatever the status.
                if((_dpu_list[info.BaseInfo.DeviceID].DPUDeviceStatus == (int)EDPU_DEVICE_STATUS.ONLINE && info.DPUDeviceStatus == (int)EDPU_DEVICE_STATUS.OFFLINE)
                    || (_dpu_list[info.BaseInfo.DeviceID].DPUDeviceStatus == (int)EDPU_DEVICE_STATUS.OFFLINE
                        && info.DPUDeviceStatus == (int)EDPU_DEVICE_STATUS.ONLINE
                        && _dpu_list[info.BaseInfo.DeviceID].ServiceStartTime != info.ServiceStartTime
                        || ServiceHasChanged))
                {
                    VOS_Log.InfoFormatted(_dpu_list[info.BaseInfo.DeviceID].ServiceStartTime 
                        + "  " + info.ServiceStartTime);
                    ServiceGeneral.GetInstance().publish((int)EMESSAGE_TYPE.SUB_DEVICE_STATUS_CHANGE,
                        JsonHelper.ObjectToJSON(p_Info));
                    VOS_Log.InfoFormatted( "dpu service status has changed, {0} {1}  \r\n {2}",
                        p_Info.BaseInfo.DevIp + ":" + p_Info.BaseInfo.DevPort.ToString(),
                        p_Info.DPUDeviceStatus,
                        JsonHelper.ObjectToJSON(info)
                        );
                }

                // The new entry is stored last, after the comparisons above have read the old one.
                _dpu_list[info.BaseInfo.DeviceID] = p_Info;
            }
        }

        /// <summary>
        /// V2 heartbeat handling adds an unknown ID using the heartbeat object as it is. A known ID
        /// is replaced as in V1, but no status change is published here.
        /// </summary>
        private void UpdateDPUDevInfoV2(JMDPUDeviceInfo info)
        {
            info.KeepTimeStamp = Interlocked.Read(ref _mcu_time_count);
            // Saved before BaseInfo is swapped for the stored one below.
            string patchVersion = info.BaseInfo.PatchVersion;
            lock (_dpu_info_lock)
            {
                if (!_dpu_list.ContainsKey(info.BaseInfo.DeviceID))
                {
                    // The heartbeat object itself becomes the entry, with its own BaseInfo.
                    _dpu_list.Add(info.BaseInfo.DeviceID, info);
                    VOS_Log.InfoFormatted("add DPU info: id: {0}, ip:{1}, port:{2}", 
                        info.BaseInfo.DeviceID, info.BaseInfo.DevIp, info.BaseInfo.DevPort);
                    return;
                }


                JMDPUDeviceInfo p_Info = _dpu_list[info.BaseInfo.DeviceID];

                var bk = p_Info.BaseInfo;
                p_Info = info;
                p_Info.BaseInfo = bk;
                // The heartbeat's PatchVersion is copied onto the stored BaseInfo.
                p_Info.BaseInfo.PatchVersion = patchVersion;

                _dpu_list[info.BaseInfo.DeviceID] = p_Info;
            }
        }

        /// <summary>
        /// Fills the registry from the database only when it is empty. If any entry exists, nothing
        /// is read. Loaded entries start offline.
        /// </summary>
        private void loadDevInfoFromDB()
        {
            lock (_dpu_info_lock)
            {
                if (_dpu_list.Count != 0)
                {
                    return ;
                }
            }
            
            // The query runs outside the lock so database latency does not block heartbeats.
            // Because of that, a heartbeat in V2 mode could add an ID in between; that entry is
            // kept.
            List<JMBaseDeviceInfo> dbInfo = TableDevice.QueryAllDevInfo();

            lock (_dpu_info_lock)
            {
                foreach (var item in dbInfo)
                {
                    JMDPUDeviceInfo info = new JMDPUDeviceInfo();
                    info.BaseInfo = item;
                    info.DPUDeviceStatus = (int)EDPU_DEVICE_STATUS.OFFLINE;

                    // TryAdd also skips duplicate IDs within the query result, keeping the first
                    // row.
                    _dpu_list.TryAdd(item.DeviceID, info);
                }
            }
        }

        /// <summary>
        /// Integer form, which sends msg as its decimal string.
        /// </summary>
        public StringMsg SendMsgToDpu(string devId, int msg, int msgType)
        {
            return SendMsgToDpu(devId, msg.ToString(), msgType);
        }

        /// <summary>
        /// Returns the cached client for the ID, or builds one from the stored IP and port. A blank
        /// ID falls back to GetDpuConnect(). Returns null when the ID is unknown or init fails, and
        /// a client that failed init is not cached.
        /// </summary>
        private GrpcClient GetDpuConnect(string devId)
        {
            if (string.IsNullOrWhiteSpace(devId))
            {
                return GetDpuConnect();
            }

            lock (_dpu_connect_lock)
            {
                // A cached client is returned without checking the unit's current status. Entries
                // are dropped only on timeout, delete or reset.
                if (_dpu_connect_cache.ContainsKey(devId))
                {
                    return _dpu_connect_cache[devId];
                }
                else
                {

                    GrpcClient gcli = new GrpcClient();
                    string dip;
                    int dport;

                    // Taken inside _dpu_connect_lock, in the order stated on _dpu_info_lock.
                    lock (_dpu_info_lock)
                    {
                        if (!_dpu_list.ContainsKey(devId))
                        {
                            return null;
                        }

                        dip = _dpu_list[devId].BaseInfo.DevIp;
                        dport = _dpu_list[devId].BaseInfo.DevPort;
                    }


                    if(!gcli.init(dip + ":" + dport.ToString(), 1))
                    {
                        return null;
                    }

                    _dpu_connect_cache[devId] = gcli;
                    VOS_Log.InfoFormatted("great dpu connect, dev id: {0}", devId);

                    return gcli;
                }
            }
        }

        /// <summary>
        /// When the cache is not empty, returns the first cached client in enumeration order.
        /// Otherwise it connects to the first online unit and caches that client under the unit's
        /// ID.
        /// </summary>
        private GrpcClient GetDpuConnect()
        {
            lock (_dpu_connect_lock)
            {
                if (_dpu_connect_cache.Count > 0)
                {
                    var one = _dpu_connect_cache.First();
                    return one.Value;
                }
                
                // GetOneOnlineDpu takes _dpu_info_lock while _dpu_connect_lock is held, the same
                // order as in the keyed overload.
                JMDPUDeviceInfo one_online = GetOneOnlineDpu();
                if (one_online == null)
                {
                    VOS_Log.ErrorFormatted("No on line device found");
                    return null;
                }

                GrpcClient gcli = new GrpcClient();
                
                if (!gcli.init(one_online.BaseInfo.DevIp + ":" + one_online.BaseInfo.DevPort.ToString(), 1))
                {
                    VOS_Log.ErrorFormatted("connect dpu error, ip:{0}, port:{1}", 
                        one_online.BaseInfo.DevIp, one_online.BaseInfo.DevPort);
                    return null;
                }

                _dpu_connect_cache[one_online.BaseInfo.DeviceID] = gcli;

                VOS_Log.InfoFormatted("great dpu connect, dev id: {0}", one_online.BaseInfo.DeviceID);
                return gcli;
            }
        }

        /// <summary>
        /// Sends one message over the device's client. Returns null when no client is available,
        /// and otherwise whatever GPRtInterface returns.
        /// </summary>
        public StringMsg SendMsgToDpu( string devId, string msg, int msgType)
        {
            GrpcClient gcli = GetDpuConnect(devId);
            if (gcli == null)
            {
                VOS_Log.ErrorFormatted("get DPU connect error, DPU id: {0}", devId);
                return null;
            }
            // The _send0 and _send1 markers bracket the call and are named after the message type,
            // for example PATCH_ROLLBACK_send0.
            ServiceMonitorLog.AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), (EMESSAGE_TYPE)msgType) + "_send0");
            var ret = gcli.GPRtInterface(msg, msgType);
            ServiceMonitorLog.AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), (EMESSAGE_TYPE)msgType) + "_send1");
            return ret;
        }


        /// <summary>
        /// Sends to each unit that was online when the snapshot was taken. At the first unit with
        /// no client it returns -1, leaving the remaining units unsent. Otherwise it returns 0.
        /// </summary>
        public int SendMsgToAllDpu(string JsonStr, int msgType)
        {
            List<JMDPUDeviceInfo> lst = GetAllOnlineDpu();
            foreach (JMDPUDeviceInfo item in lst)
            {
                GrpcClient gcli = GetDpuConnect(item.BaseInfo.DeviceID);
                if (gcli == null)
                {
                    VOS_Log.ErrorFormatted("get DPU connect error, DPU id: {0}", item.BaseInfo.DeviceID);
                    return -1;
                }
                ServiceMonitorLog.AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), (EMESSAGE_TYPE)msgType) + "_send0");
                var ret = gcli.GPRtInterface(JsonStr, msgType);
                // A reply counts as good only if its Code echoes the message type sent. Otherwise
                // it is only logged and the loop goes on.
                if (ret == null || ret.Code != msgType)
                {
                    VOS_Log.ErrorFormatted("send msg 2 dpu error, type: {0}, msg: {1}", (EMESSAGE_TYPE)msgType, JsonStr);
                }
                ServiceMonitorLog.AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), (EMESSAGE_TYPE)msgType) + "_send1");
            }

            return 0;
        }

        /// <summary>
        /// Returns 0 whatever the string overload returns.
        /// </summary>
        public int SendMsgToAllDpu(int imsg, int msgType)
        {
            SendMsgToAllDpu(imsg.ToString(), msgType);

            return 0;
        }

        /// <summary>
        /// Sends a start, stop or reset command to each online unit's control endpoint at its port
        /// minus one, for example 50051 becomes 50050. Each send uses a new client that is not
        /// cached. Other commands send nothing but are still logged.
        /// </summary>
        public void CtrlDpuService(ESERVICE_CTRL_COMMAND cmd)
        {
            List<JMDPUDeviceInfo> lst = GetAllOnlineDpu();
            foreach (JMDPUDeviceInfo item in lst)
            {
                string ip = item.BaseInfo.DevIp;
                int port = item.BaseInfo.DevPort;

                GrpcClient gcli = new GrpcClient();

                gcli.init(ip + ":" + (port - 1).ToString(), 1);

                switch (cmd)
                {
                    case ESERVICE_CTRL_COMMAND.START:
                        gcli.GPRtInterface("src mcu", (int)EMESSAGE_TYPE.SERVICE_CTRL_START);
                        break;
                    case ESERVICE_CTRL_COMMAND.STOP:
                        gcli.GPRtInterface("src mcu", (int)EMESSAGE_TYPE.SERVICE_CTRL_STOP);
                        break;
                    case ESERVICE_CTRL_COMMAND.RESTART:
                        gcli.GPRtInterface("src mcu", (int)EMESSAGE_TYPE.SERVICE_CTRL_RESET);
                        break;
                    default:
                        break;
                }

                VOS_Log.InfoFormatted("ctrl service: {0}", ip + ":" + port.ToString());
            }
        }
        /// <summary>
        /// Returns the stored entries by reference. With no entries, infos is left unset.
        /// </summary>
        public JMDPUDeviceInfos GetDpuInfos()
        {
            JMDPUDeviceInfos ret = new JMDPUDeviceInfos();
            List<JMDPUDeviceInfo> lstInfo = new List<JMDPUDeviceInfo>();
            lock (_dpu_info_lock)
            {
                int cnt = _dpu_list.Count;
                if (cnt == 0)
                {
                    return ret;
                }
                foreach (var item in _dpu_list)
                {
                    lstInfo.Add(item.Value);
                }
                
            }
            

            ret.infos = lstInfo.ToArray();
            return ret;
        }

        /// <summary>
        /// Returns the stored entry itself, not a copy, or null for an unknown ID.
        /// </summary>
        public JMDPUDeviceInfo GetDpuInfo(string id)
        {
            lock (_dpu_info_lock)
            {
                if (_dpu_list.ContainsKey(id))
                {
                    return _dpu_list[id];
                }
            }
            return null;
        }

        /// <summary>
        /// Counts one received message for the sender's IP. At int.MaxValue the count restarts, so
        /// the next value is 1 instead of an overflow.
        /// </summary>
        public void ReceiveDPUMsgCountAdd(IPEndPoint client)
        {
            lock (_receive_dpu_msg_count_lock)
            {
                string ip = client.Address.ToString();
                if (!_receive_dpu_msg_count.ContainsKey(ip))
                {
                    _receive_dpu_msg_count.Add(ip, 0);
                }
                int tCnt = _receive_dpu_msg_count[ip];
                if(tCnt == int.MaxValue)
                {
                    tCnt = 0;
                }
                ++tCnt;
                _receive_dpu_msg_count[ip] = tCnt;
            }
        }

        /// <summary>
        /// Drops the IP's count entirely, so the next check reads 0 again.
        /// </summary>
        public void ReceiveDPUMsgCountDel(IPEndPoint client)
        {
            lock (_receive_dpu_msg_count_lock)
            {
                string ip = client.Address.ToString();
                if (!_receive_dpu_msg_count.ContainsKey(ip))
                {
                    return;
                }
                _receive_dpu_msg_count.Remove(ip);
            }
        }

        /// <summary>
        /// When the IP's message count differs from the last snapshot, saves the count as the new
        /// snapshot and returns true. Both dictionary entries are created at 0 on first use.
        /// Example: a snapshot of 7 and a count of 9 give true and a snapshot of 9. A second call
        /// with no new messages then gives false.
        /// </summary>
        private bool CheckDpuMsgCountIsChange(string ip)
        {
            int lastCount = 0;    // last count from location keep
            lock (_receive_dpu_msg_last_count_lock)
            {
                if (!_receive_dpu_msg_last_count.ContainsKey(ip))
                {
                    _receive_dpu_msg_last_count.Add(ip, 0);
                }
                lastCount = _receive_dpu_msg_last_count[ip];
            }

            int msgCount = 0;    // from get msg statistics
            lock (_receive_dpu_msg_count_lock)
            {
                if (!_receive_dpu_msg_count.ContainsKey(ip))
                {
                    _receive_dpu_msg_count.Add(ip, 0);
                }
                msgCount = _receive_dpu_msg_count[ip];
            }

            if(lastCount != msgCount)
            {
                lock (_receive_dpu_msg_last_count_lock)
                {
                    _receive_dpu_msg_last_count[ip] = msgCount;
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs once per tick and advances the tick counter. Online entries older than
        /// _dpu_timeout_time whose IP had no new messages are marked offline and published. They
        /// are removed in V2 mode, and their cached clients are dropped.
        /// </summary>
        private void DPUTimerWork()
        {
            Interlocked.Add(ref _mcu_time_count, 1);

            List<string> tempDel = new List<string>();

            long timeNow = Interlocked.Read(ref _mcu_time_count);

            lock (_dpu_info_lock)
            {
                foreach (var item in _dpu_list)
                {
                    // Example: tick 100 and KeepTimeStamp 55 give 45 > 40, so the entry times out
                    // unless its IP's count moved. The conditions run left to right, so the
                    // snapshot is updated only for entries that are already stale and online.
                    if (timeNow - item.Value.KeepTimeStamp > _dpu_timeout_time
                        && item.Value.DPUDeviceStatus == (int)EDPU_DEVICE_STATUS.ONLINE
                        && !CheckDpuMsgCountIsChange(item.Value.BaseInfo.DevIp))
                    {
                        tempDel.Add(item.Key);

                        item.Value.DPUDeviceStatus = (int)EDPU_DEVICE_STATUS.OFFLINE;
                        item.Value.DPUDeviceOfflineMsg = (int)EDPU_OFFLINE_MSG.TIMEOUT;


                        ServiceGeneral.GetInstance().publish((int)EMESSAGE_TYPE.SUB_DEVICE_STATUS_CHANGE,
                            JsonHelper.ObjectToJSON(item.Value));
                    }
                }
                // Removal waits until after the foreach, since the dictionary cannot change while
                // it is being enumerated.
                for (int i = tempDel.Count - 1; i >= 0; i--)
                {
                    VOS_Log.ErrorFormatted("MCU timer work, find timeout DPU, "
                        + "id: {0}, address: {1}:{2}", tempDel[i],
                            _dpu_list[tempDel[i]].BaseInfo.DevIp,
                            _dpu_list[tempDel[i]].BaseInfo.DevPort);

                    // In V1 mode the entry stays, offline, until a heartbeat or a delete.
                    if (_dpu_access_model == 1)
                    {
                        _dpu_list.Remove(tempDel[i]);
                    }
                }
            }

            // removove connect, after _dpu_info_lock is released
            lock (_dpu_connect_lock)
            {
                foreach (string id in tempDel)
                {
                    _dpu_connect_cache.Remove(id);
                }
            }
        }

        /// <summary>
        /// Empties the whole client cache, then sends RESTART to each online unit.
        /// </summary>
        public void ResetDPUService(JMServiceReset info)
        {
            lock (_dpu_connect_lock)
            {
                _dpu_connect_cache.Clear();
            }
            CtrlDpuService(ESERVICE_CTRL_COMMAND.RESTART);
        }

        /// <summary>
        /// Sends PATCH_ROLLBACK with an empty body to every online unit.
        /// </summary>
        public void PatchRollback()
        {
            SendMsgToAllDpu("", (int)EMESSAGE_TYPE.PATCH_ROLLBACK);
        }

        /// <summary>
        /// Lazy singleton with double-checked locking on _lock.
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
        /// ServiceGeneral must initialize first. If it fails, init returns false before the timer
        /// handler is attached. Setting Enabled already starts the timer, so a tick can run while
        /// the database load is still in progress.
        /// </summary>
        public bool init()
        {
            if(ServiceGeneral.GetInstance().init() != 0)
            {
                VOS_Log.Error("service net init error");
                return false;
            }

            _dev_timer.Elapsed += new System.Timers.ElapsedEventHandler(timerCall);
            _dev_timer.AutoReset = true;
            _dev_timer.Enabled = true;

            loadDevInfoFromDB();

            _dev_timer.Start();

            VOS_Log.InfoFormatted("MCU service running ...");

            return true;
        }

        public void SetDevUseModel(EDEV_USING_MODEL model)
        {
            _dev_using_model = model;
        }

        /// <summary>
        /// The counters are decremented on every tick. _dev_update_time starts at 5, so the first
        /// reload runs on tick 5 and then every 10 ticks. pollLog runs on tick 20 and every 20
        /// ticks after that.
        /// </summary>
        private void timerWork()
        {
            --_dev_update_time;
            --_poll_log_time;
            // The timer is stopped while the work runs, so ticks do not overlap. It is started
            // again even when the work throws.
            _dev_timer.Stop();
            try
            {
                DPUTimerWork();

                if (_dev_update_time == 0)
                {
                    loadDevInfoFromDB();
                    _dev_update_time = 10;
                }

                if(_poll_log_time == 0)
                {
                    pollLog();
                    _poll_log_time = 20;
                }
            }
            finally
            {
                _dev_timer.Start();
            }
        }

        /// <summary>
        /// Goes through GetInstance, so each tick runs on the singleton.
        /// </summary>
        private void timerCall(object source, ElapsedEventArgs e)
        {
            GetInstance().timerWork();
        }

        /// <summary>
        /// Builds a per-IP report of receive counts while holding the count lock.
        /// </summary>
        private void pollLog()
        {
            string c = "--------------------------------" + Environment.NewLine
                + "       poll logreceive message count: "
                + Environment.NewLine; 

            lock (_receive_dpu_msg_count_lock)
            {
                foreach (var item in _receive_dpu_msg_count)
                {
                    c += (item.Key + " : ");
                    c += (item.Value.ToString());
                    c += Environment.NewLine;
                }

            }

            c += "--------------------------------";
        }
    }
}
