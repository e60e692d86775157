/*
 * Turns the MCU's inspection messages into engine calls: resource set-up, parameters, strip
 * inspection, offsets and release. For a strip, AddStripData downloads its image files by FTP into
 * tmp_path and joins them into one pinned buffer. It hands that buffer to the engine with a
 * fixed-size header, then converts the defect arrays the engine fills into a JSON result.
 * SendResult delivers that result over a request socket to port 15811 on the MCU. The engine needs
 * its resources and parameters set before strips arrive. _strip_nos holds the strips named with
 * the last parameter set and is emptied on release.
 */
using System.Runtime.InteropServices;
using common;
using NetMQ;
using NetMQ.Sockets;
using VPDPUService.BLL;

namespace VPDPUService
{
    /// <summary>
    /// Carries out the inspection messages through the engine: resources, parameters, strips and
    /// their offsets. Strip results go to the MCU's response service, which publishes them.
    /// </summary>
    class StormInspectMng
    {
        private static StormInspectMng _instance = null;
        private static readonly object _lock = new object();

        /// <summary>
        /// Uses the same double-checked creation as DeviceManager: the lock is taken only while the
        /// instance is still null.
        /// </summary>
        public static StormInspectMng GetInstance()
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new StormInspectMng();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// This is the only engine facade in the class, and every engine call here goes through it.
        /// </summary>
        public readonly StormInterface stormInterface = new StormInterface();

        // 本DPU负责的条带号
        private int[] _strip_nos = new int[0];
        /// <summary>
        /// _lock_result makes result sends from different threads go one at a time.
        /// </summary>
        private readonly object _lock_result = new object();

        /// <summary>
        /// The engine's return code is only logged, here and in InitDie2DieRes, so callers get
        /// nothing back.
        /// </summary>
        public void InitRes(Die2DBResInfo info)
        {
            int ret = stormInterface.InitRes(info);
            VOS_Log.InfoFormatted("init die2db res, ret: {0}", ret);
        }

        public void InitDie2DieRes(Die2DieInitPara info)
        {
            int ret = stormInterface.InitDie2DieRes(info);
            VOS_Log.InfoFormatted("init die2die res, ret: {0}", ret);
        }

        /// <summary>
        /// m_algo_para is a JSON string inside the message. It is parsed into JMInspectPara_core,
        /// which becomes the source copied into the engine struct.
        /// </summary>
        public void SetDie2DBPara(JMInspectPara para)
        {
            SetInspectPara("die2db", para.m_strip_nos, JsonHelper.JsonToObject<JMInspectPara_core>(para.m_algo_para));
        }

        /// <summary>
        /// For die2die, unlike die2db, the whole message object is the copy source.
        /// </summary>
        public void SetDie2DiePara(JMDie2DiePara para)
        {
            SetInspectPara("die2die", para.m_strip_nos, para);
        }

        /// <summary>Keeps this DPU's strip numbers and gives the engine the InspectPara copied from source.</summary>
        private void SetInspectPara<T>(string kind, int[] stripNos, T source)
        {
            // _strip_nos is replaced before the engine call, so it changes even when the engine
            // returns an error. A null list becomes empty and logs as no strips.
            _strip_nos = stripNos ?? new int[0];
            var stPara = new InspectPara();
            // stPara starts as a default (zeroed) struct and is passed by ref so that
            // JMClass2Struct can fill it.
            StructAndClassConverter.JMClass2Struct(source, ref stPara);
            int ret = stormInterface.SetInspectPara(stPara);
            VOS_Log.InfoFormatted("set {0} para, strips: {1}, ret: {2}", kind, string.Join(" ", _strip_nos), ret);
        }

        /// <summary>
        /// Downloads each path in order and returns at the first failed download, so nothing is
        /// inspected then. Each file is read whole and appended, giving the engine one buffer of
        /// all images end to end.
        /// </summary>
        public void AddStripData(StripInfo info)
        {
            var data = new List<byte>();
            // CreateDirectory has no effect when tmp_path already exists.
            Directory.CreateDirectory(GlobalCfg.tmp_path);
            // A null path list gives an empty buffer, and that buffer still goes to the engine.
            foreach (string path in info.paths ?? new string[0])
            {
                // Only the file name is kept, so two paths with the same name share one local
                // file. Within this loop each copy is read before the next download replaces it.
                string local = Path.Combine(GlobalCfg.tmp_path, Path.GetFileName(path));
                if (!FTPHelper.download(path, local))
                {
                    VOS_Log.ErrorFormatted("strip {0} not inspected, download failed: {1}", info.strip_no, path);
                    return;
                }
                data.AddRange(File.ReadAllBytes(local));
            }

            var head = new st_strip_head();
            StructAndClassConverter.JMClass2Struct(info, ref head);
            // The engine takes a fixed table of 500 rows. Rows past 500 are dropped, and null or
            // missing entries stay zero; for example, 3 rows fill items 0 to 2 and leave 497 rows
            // zeroed.
            head.item = new st_die_row[500];
            for (int i = 0; info.die_row_item != null && i < info.die_row_item.Length && i < 500; i++)
            {
                if (info.die_row_item[i] != null)
                {
                    head.item[i].row = info.die_row_item[i].row;
                    head.item[i].flag = info.die_row_item[i].flag;
                }
            }

            // These are output buffers for the engine to write into: 30 defect slots per image in
            // one flat array, one count per image, and a 100-entry no-inspect list. For example, a
            // count of 4 gives 120 slots. A negative count throws here.
            var defects = new StormDefectItem[info.count * 30];
            var counts = new int[info.count];
            var noInspect = new NoInspectData4Batch { item = new int[100] };
            // The byte array is pinned so the address stored in _pdata stays fixed while the
            // native call reads it. finally frees the pin even when the call throws, and the
            // address is invalid after that.
            var pinned = GCHandle.Alloc(data.ToArray(), GCHandleType.Pinned);
            int ret;
            try
            {
                head._pdata = pinned.AddrOfPinnedObject().ToInt64();
                ret = stormInterface.InspectStrip(ref head, defects, counts, ref noInspect);
            }
            finally
            {
                pinned.Free();
            }
            // On any non-zero return, nothing is sent to the MCU for this strip.
            if (ret != 0)
            {
                VOS_Log.ErrorFormatted("inspect strip error, no: {0}, ret: {1}", info.strip_no, ret);
                return;
            }

            // Image i reads counts[i] slots starting at i*30; for example, image 2 with 5 defects
            // reads slots 60 to 64. DefectCount keeps the engine's count even above 30, but only
            // the first 30 defects are copied.
            var result = new JMDie2DBResult { begin_pos = info.die_begin_pos, batch = info.count, Defect = new JMDefectResult[info.count] };
            for (int i = 0; i < info.count; i++)
            {
                var pic = new JMDefectResult { index = i, DefectCount = counts[i] };
                for (int j = 0; j < counts[i] && j < 30; j++)
                {
                    var d = defects[i * 30 + j];
                    var rect = new JMStormRectangle();
                    StructAndClassConverter.JMStruct2Class(d.Rect, ref rect);
                    pic.item[j] = new JMDefectItem { Rect = rect, DefectType = d.DefectType, DefectArea = d.DefectArea };
                }
                result.Defect[i] = pic;
            }
            var noInsData = new JMNoInspectData4Batch();
            // The no-inspect list is converted as one object and attached to the result.
            StructAndClassConverter.JMStruct2Class(noInspect, ref noInsData);
            result.NoInsData = noInsData;

            SendResult(JsonHelper.ObjectToJSON(result));
        }

        /// <summary>One frame to the MCU's response service: [SUB_DIE_DB_RESULT as 4 LE bytes][JSON].</summary>
        private void SendResult(string json)
        {
            // The frame is the type written with BitConverter's byte order, followed by the UTF-8
            // JSON bytes.
            byte[] body = System.Text.Encoding.UTF8.GetBytes(json);
            byte[] frame = new byte[4 + body.Length];
            BitConverter.GetBytes((int)EMESSAGE_TYPE.SUB_DIE_DB_RESULT).CopyTo(frame, 0);
            body.CopyTo(frame, 4);
            // A new request socket is opened for each result and disposed after one send and one
            // receive. Each step waits up to 5 seconds. A timeout is logged and the result is
            // dropped, and the MCU's reply content is discarded.
            lock (_lock_result)
            {
                using (var req = new RequestSocket("tcp://" + GlobalCfg.mcu_ip + ":15811"))
                {
                    if (!req.TrySendFrame(TimeSpan.FromSeconds(5), frame) || !req.TryReceiveFrameBytes(TimeSpan.FromSeconds(5), out _))
                    {
                        VOS_Log.ErrorFormatted("send strip result to mcu error");
                    }
                }
            }
        }

        public string GetStripOffset(int strip_no)
        {
            var info = new JMStripOffsetInfo { strip_id = strip_no };
            // The engine's return code goes into ret next to x and y, so the caller sees failure
            // inside the JSON rather than as an exception.
            info.ret = stormInterface.GetStripOffset(strip_no, out int x, out int y);
            info.x = x;
            info.y = y;
            return JsonHelper.ObjectToJSON(info);
        }

        public void AdjustGdsMin(JMAdjustGdsMinArg arg)
        {
            // As with resource set-up, this return code is only logged.
            int ret = stormInterface.AdjustGdsMin(arg.StripNo, arg.dx, arg.dy);
            VOS_Log.InfoFormatted("adjust gds min, no: {0}, ret: {1}", arg.StripNo, ret);
        }

        /// <summary>
        /// Both flag setters hand the engine's code back to the caller unchanged.
        /// </summary>
        public int SetOrgGdsFlag(int flag) => stormInterface.SetOrgGdsFlag(flag);

        public int SetAllMaskFlag(int flag) => stormInterface.SetAllMaskFlag(flag);

        public void DiscardStripValue(int strip_no)
        {
            // The engine's return value is ignored here.
            stormInterface.DiscardStrip(strip_no);
        }

        public void ReleaseDie2DBRes()
        {
            // Clearing _strip_nos first means no strips are recorded until the next parameter set.
            _strip_nos = new int[0];
            stormInterface.Release();
        }

        /// <summary>The engine's view of this machine's resources, for the heartbeat.</summary>
        public JMDPUSystemResInfo GetSystemResInfo()
        {
            // The array is pre-sized to 4 entries before the call, the most the engine struct
            // holds.
            var st = new SystemResInfo { gpu_info = new Util.GPUInfo[4] };
            stormInterface.GetSystemResInfo(ref st);
            // gpu_info is sized by gpu_num, but the loop fills at most 4 entries; for example, a
            // gpu_num of 6 leaves entries 4 and 5 null. A negative gpu_num throws.
            var res = new JMDPUSystemResInfo
            {
                mem_percent = st.mem_percent,
                mem_size = st.mem_size,
                ramdisk_percent = st.ramdisk_percent,
                ramdisk_size = st.ramdisk_size,
                msg_count = st.msg_count,
                gpu_num = st.gpu_num,
                gpu_info = new JMGPUInfo[st.gpu_num],
            };
            for (int i = 0; i < st.gpu_num && i < 4; i++)
            {
                res.gpu_info[i] = new JMGPUInfo { name = st.gpu_info[i].name, utilization_core = st.gpu_info[i].utilization_core, utilization_mem = st.gpu_info[i].utilization_mem };
            }
            return res;
        }
    }
}
