/*
 * Keeps one die-to-board resource record and one parameter set, and spreads strips over all online
 * DPUs without binding any DPU to an optical head. SetDie2DBPara stores the parameters and queues
 * SetDie2DBPara2AllDpu on the thread pool, which fills _strip_no_devid keyed by plain strip
 * number. AddStripData, GetStripOffsetInfo and ReleaseStripData then route through that map and
 * StripDic, with status rows kept in tbl_strip_task. Resource info and discards are broadcast to
 * all DPUs rather than sent per head.
 */
using System;
using log4net;
using log4net.Config;
using log4net.Appender;
using System.Collections.Generic;
using common;
using VPGrpc;

namespace VPMCUService
{
    class TM3000 : TaskManagerBase
    {
        private JMInspectPara _para = null;
        private static TaskManager _instance = null;
        private static object _lock = new object();

        /// <summary>
        /// Hands out one shared TaskManager instance, created once under _lock with a second null
        /// check inside it.
        /// </summary>
        public static TaskManager GetInstance()
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new TaskManager();
                    }
                }
            }

            return _instance;
        }

        /// <summary>
        /// Clears the stored resource info and the strip-to-DPU map; StripDic, _para and the table
        /// are kept.
        /// </summary>
        public void release()
        {
            lock (_lock_res)
            {
                _resInfo = null;
            }

            lock (_lock_strip_nd)
            {
                _strip_no_devid.Clear();
            }
        }

        /// <summary>
        /// Replaces any stored resource info, logging when one was already set, then broadcasts it
        /// to all DPUs; it returns 0 in every case.
        /// </summary>
        public int InitRes(Die2DBResInfo info)
        {
            lock (_lock_res)
            {
                if (_resInfo != null)
                {
                    VOS_Log.InfoFormatted("die2db res is already init");
                }
                _resInfo = info;
            }

            NotifyInitResToAll();
            
            return 0;
        }

        public int InitDie2DieRes(Die2DieInitPara info)
        {
            return 0;
        }

        /// <summary>
        /// Returns _resInfo.clone() taken under the lock, or null when no resource info is set.
        /// </summary>
        public Die2DBResInfo GetDie2DBRes()
        {
            Die2DBResInfo resInfo = null;
            lock (_lock_res)
            {
                if (_resInfo != null)
                {
                    resInfo = _resInfo.clone();
                }
            }

            return resInfo;
        }

        /// <summary>
        /// Routes the strip to its DPU by plain strip number and returns -1 when that number was
        /// never split out. A key mapped to null only stores the strip in StripDic with status
        /// INIT, with no send and no table row, so the next UpdateTaskStatus for it takes the
        /// update branch.
        /// </summary>
        public int AddStripData(StripInfo info)
        {
            string devid;
            lock (_lock_strip_nd)
            {
                if (!_strip_no_devid.ContainsKey(info.strip_no))
                {
                    VOS_Log.ErrorFormatted("add strip error, no: {0}", info.strip_no);
                    return -1;
                }
                devid = _strip_no_devid[info.strip_no];
            }
            info.DevId = devid;
            info.status = (int)StripProcessStatus.STRIP_STATUS_INIT;
            if (devid == null)
            {
                lock (_lock_strip)
                {
                    StripDic[info.strip_no] = info;
                }
                return 0;
            }
            // The DPU reply is not checked; status moves to SEND2_MCU right after the send.
            DeviceManager.GetInstance().SendMsgToDpu(devid, JsonHelper.ObjectToJSON<common.StripInfo>(info), (int)MCURequstActionType.NEW_STRIP_TASK);

            info.status = (int)StripProcessStatus.STRIP_STATUS_SEND2_MCU;
            UpdateTaskStatus(info);

            return 0;
        }

        /// <summary>
        /// Same flow as in TM2000P: -1 for an unknown strip, otherwise the release goes to the
        /// stored DevId with no lock held, and the entry and its row are removed afterwards.
        /// </summary>
        public int ReleaseStripData(int stripNo)
        {
            StripInfo info = null;
            lock (_lock_strip)
            {
                if (!StripDic.ContainsKey(stripNo))
                {
                    VOS_Log.ErrorFormatted("release strip error, no: {0}", stripNo);
                    return -1;
                }
                info = StripDic[stripNo];
            }

            DeviceManager.GetInstance().SendMsgToDpu(info.DevId, 0, (int)MCURequstActionType.RELEASE_STRIP_TASK);

            lock (_lock_strip)
            {
                StripDic.Remove(stripNo);
                RemoveOneTask2DB(stripNo);
            }

            return 0;
        }

        public int SetDie2DiePara(JMDie2DiePara para)
        {
            return -100;
        }

        /// <summary>
        /// Returns null rather than a JMResult, so callers must handle null.
        /// </summary>
        public JMResult SetDie2DBParaTest(int optical_head_total)
        {
            return null;
        }

        /// <summary>
        /// Stores para and queues the split on the thread pool, returning ret -2 with a fixed
        /// message at once, before any DPU is configured. A later call replaces _para, and a queued
        /// job splits whichever para is current when it runs.
        /// </summary>
        public JMDie2dbSetParaResault SetDie2DBPara(JMInspectPara para)
        {
            JMDie2dbSetParaResault result = new JMDie2dbSetParaResault();
            result.ret = -2;
            result.msg = "已废弃";
            lock (_lock_para)
            {
                _para = para;
            }
            ThreadPoolMng.AddWorkItem2ThreadPool((state) =>
            {
                SetDie2DBPara2AllDpu();
            });
            
            return result;
        }

        /// <summary>
        /// Distributes the strips in round-robin across all online DPUs, holding _lock_para so that
        /// two distributions do not mix.
        /// </summary>
        public int SetDie2DBPara2AllDpu()
        {
            // _lock_para is held through the whole split and every send, so SetDie2DBPara waits
            // here while a split is running.
            lock (_lock_para)
            {
                if (_para == null) return 0;
                List<JMDPUDeviceInfo> onlines = DeviceManager.GetInstance().GetAllOnlineDpu();
                int dpu_num = onlines.Count;
                if (dpu_num == 0) return 0;
                // Example: 10 strips from 0 over 3 DPUs give extra 1, so the DPUs get 0,3,6,9,
                // then 1,4,7, then 2,5,8.
                int strip_total = _para.m_total_strip - _para.m_start_strip_no;
                int start = 0;
                int extra = strip_total % dpu_num;
                string str = "";
                foreach (JMDPUDeviceInfo info in onlines)
                {
                    int num = start < extra ? strip_total / dpu_num + 1 : strip_total / dpu_num;
                    int[] arr = new int[num];
                    str = "";
                    for (int i = 0; i < num; ++i)
                    {
                        int no = start + dpu_num * i + _para.m_start_strip_no;
                        lock (_lock_strip_nd)
                        {
                            _strip_no_devid[no] = info.BaseInfo.DeviceID;
                        }
                        arr[i] = no;
                        str += " ";
                        str += no.ToString();
                    }
                    VOS_Log.InfoFormatted("set strip no  list: {0}, dpu id: {1}, start no: {2}", str, info.BaseInfo.DeviceID, _para.m_start_strip_no);
                    ++start;
                    // _para itself is changed; each DPU's list is serialized on the next line
                    // before the following iteration overwrites it.
                    _para.m_strip_nos = arr;
                    DeviceManager.GetInstance().SendMsgToDpu(info.BaseInfo.DeviceID, JsonHelper.ObjectToJSON<common.JMInspectPara>(_para), (int)MCURequstActionType.DPU_SET_DIE2DB_PARA);
                }

                return 0;
            }
        }

        public int UpdateTaskStatus(StripInfo info)
        {
            // The database write happens inside _lock_strip, so table rows change in the same
            // order as StripDic.
            lock (_lock_strip)
            {
                // A strip's first record inserts its task row; later ones update it.
                if (!StripDic.ContainsKey(info.strip_no))
                {
                    InsertOneTask2DB(info);
                }
                else
                {
                    UpdateOneTask2DB(info);
                }
                StripDic[info.strip_no] = info;
            }

            return 0;
        }

        /// <summary>
        /// The plain strip number is both the map key and the text sent. Returns -10010 when the
        /// number is unmapped and -10011 when the DPU gives no reply; otherwise it returns the
        /// reply text.
        /// </summary>
        public string GetStripOffsetInfo(int strip_no)
        {
            string devid;
            lock (_lock_strip_nd)
            {
                if (!_strip_no_devid.ContainsKey(strip_no))
                {
                    JMStripOffsetInfo info = new JMStripOffsetInfo();
                    info.ret = -10010;
                    VOS_Log.ErrorFormatted("get strip offset error,not find strip id, no: {0}", strip_no);
                    return JsonHelper.ObjectToJSON<JMStripOffsetInfo>(info);
                }
                devid = _strip_no_devid[strip_no];
            }
            StringMsg respond = DeviceManager.GetInstance().SendMsgToDpu(devid, strip_no.ToString(), (int)MCURequstActionType.GET_STRIP_OFFSET_INFO);
            if (respond == null)
            {
                JMStripOffsetInfo info = new JMStripOffsetInfo();
                info.ret = -10011;
                return JsonHelper.ObjectToJSON<JMStripOffsetInfo>(info);
            }
            return respond.Msg;
        }

        /// <summary>
        /// Sends the strip number to all DPUs through SendMsgToAllDpu without any map lookup.
        /// </summary>
        public void DiscardStripValue(int strip_no)
        {
            DeviceManager.GetInstance().SendMsgToAllDpu(strip_no, (int)MCURequstActionType.DISCARD_STRIP_VALUE);
        }

        /// <summary>
        /// Same escaping as in TM2000P: backslashes and single quotes are doubled, and null stays
        /// null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Values are positional: strip number, status, device id and strip JSON.
        /// </summary>
        private void InsertOneTask2DB(StripInfo info)
        {
            string str = JsonHelper.ObjectToJSON<common.StripInfo>(info);
            string sql = string.Format("INSERT INTO tbl_strip_task VALUES ({0}, {1}, '{2}', '{3}');",
                info.strip_no, info.status, EscapeSql(info.DevId), EscapeSql(str));

            MysqlManager.GetInstance().ExecSql2DB(sql);
        }

        private void RemoveOneTask2DB(int stripNo)
        {
            string sql = string.Format("DELETE FROM tbl_strip_task WHERE strip_no = {0};", stripNo);
            MysqlManager.GetInstance().ExecSql2DB(sql);
        }

        /// <summary>
        /// Only status and dev_id change; the stored JSON stays as inserted.
        /// </summary>
        private void UpdateOneTask2DB(StripInfo info)
        {
            string sql = string.Format("UPDATE tbl_strip_task SET status = {0}, dev_id = '{1}' WHERE strip_no = {2};",
                info.status, EscapeSql(info.DevId), info.strip_no);

            MysqlManager.GetInstance().ExecSql2DB(sql);
        }

        private void ClearTask()
        {
            string sql = "TRUNCATE TABLE tbl_strip_task;";

            MysqlManager.GetInstance().ExecSql2DB(sql);
        }

        /// <summary>
        /// Sends nothing when no resource info is set.
        /// </summary>
        private void NotifyInitResToAll()
        {
            if (_resInfo == null) return;
            DeviceManager.GetInstance().SendMsgToAllDpu(JsonHelper.ObjectToJSON<common.Die2DBResInfo>(_resInfo), (int)MCURequstActionType.SET_RESOURCE_INFO);
        }

        public int NotifyInitResResult()
        {
            return 0;
        }

        /// <summary>
        /// Clears the resource info and the strip owners under separate locks, then broadcasts the
        /// release; StripDic and the table stay.
        /// </summary>
        public int ReleaseDie2DBRes(JMReleaseRes resInfo)
        {
            lock (_lock_res)
            {
                _resInfo = null;
            }
            
            lock (_lock_strip_nd)
            {
                _strip_no_devid.Clear();
            }
            string data = JsonHelper.ObjectToJSON<common.JMReleaseRes>(resInfo);
            DeviceManager.GetInstance().SendMsgToAllDpu(data, (int)MCURequstActionType.RELEASE_RES);
            
            return 0;
        }

        public void ResendStripData2Dpu(int no)
        {

        }

        public void AdjustGdsMin(JMAdjustGdsMinArg arg)
        {

        }

        public void SaveRegInfo()
        {
            DeviceManager.GetInstance().SendMsgToAllDpu("", (int)MCURequstActionType.SAVE_REG_INFO);
        }

        private object _lock_strip = new object();
        private Dictionary<int, StripInfo> StripDic = new Dictionary<int, StripInfo>();

        private object _lock_strip_nd = new object();
        /// <summary>
        /// Owner DPU id per plain strip number, written by SetDie2DBPara2AllDpu.
        /// </summary>
        private Dictionary<int, string> _strip_no_devid = new Dictionary<int, string>();

        private object _lock_para = new object();

        private object _lock_res = new object();
        /// <summary>
        /// Single resource record set by InitRes, guarded by _lock_res.
        /// </summary>
        private Die2DBResInfo _resInfo = null;
    }
}
