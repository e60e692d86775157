/*
 * Binds online DPUs to optical heads, splits each head's strips among its DPUs, and routes
 * per-strip work to the DPU that owns the strip. SetDie2DBPara or SetDie2DiePara first fills
 * _dpu_optical_head (DPU id to head id) and then _strip_no_devid, keyed by strip*1000+head.
 * InitRes, AddStripData, AdjustGdsMin and the offset and discard calls read those maps, so binding
 * has to come first. AddStripData also caches each sent strip as JSON in _strip_infos for
 * ResendStripData2Dpu, and records its status in StripDic and tbl_strip_task through
 * UpdateTaskStatus. ReleaseDie2DBRes and release clear the device maps, and each map has its own
 * lock.
 */
using System;
using log4net;
using log4net.Config;
using log4net.Appender;
using System.Linq;
using System.Collections.Generic;
using common;
using VPGrpc;

namespace VPMCUService
{
    class TM2000P : TaskManagerBase
    {

        private static TM2000P _instance = null;
        private static object _lock = new object();

        public static TM2000P GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test under _lock stops two threads that both saw null from each creating
            // one.
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new TM2000P();
                    }
                }
            }

            return _instance;
        }

        public TM2000P()
        {
        }

        /// <summary>
        /// Empties the strip-to-DPU map, the DPU-to-head bindings and the cached strip JSON, each
        /// under its own lock; StripDic and the database table are left as they are.
        /// </summary>
        public void release()
        {
            lock (_lock_strip_nd)
            {
                _strip_no_devid.Clear();
            }

            lock (_lock_dpu2oh)
            {
                _dpu_optical_head.Clear();
            }

            lock(_lock_strip_infos)
            {
                _strip_infos.Clear();
            }
        }

        /// <summary>
        /// Sends the resource info to every DPU bound to info.optical_head_id and returns -1 if the
        /// head has none yet, so SetDie2DBPara for that head must have run first; the 0 it returns
        /// otherwise does not reflect the DPU replies.
        /// </summary>
        public int InitRes(Die2DBResInfo info)
        {
            // 获取光学头分配的dpu信息
            int oh_id = info.optical_head_id;
            List<string> dpu_ids = new List<string>();
            // Matching ids are collected under the lock and the messages are sent after it is
            // released, so no lock is held while a DPU is contacted.
            lock (_lock_dpu2oh)
            {
                foreach (KeyValuePair<string, int> item in _dpu_optical_head)
                {
                    if (item.Value == oh_id)
                    {
                        dpu_ids.Add(item.Key);
                    }
                }
            }

            if (dpu_ids.Count == 0) return -1;

            foreach (string item in dpu_ids)
            {
                DeviceManager.GetInstance().SendMsgToDpu(item, JsonHelper.ObjectToJSON<common.Die2DBResInfo>(info), (int)MCURequstActionType.SET_RESOURCE_INFO);
            }

            return 0;
        }

        /// <summary>
        /// Same head lookup as InitRes, but sends the die-to-die init parameters with
        /// SET_DIE2DIE_RES to each DPU bound to the head.
        /// </summary>
        public int InitDie2DieRes(Die2DieInitPara info)
        {
            int oh_id = info.optical_head_id;
            List<string> dpu_ids = new List<string>();
            lock (_lock_dpu2oh)
            {
                foreach (KeyValuePair<string, int> item in _dpu_optical_head)
                {
                    if (item.Value == oh_id)
                    {
                        dpu_ids.Add(item.Key);
                    }
                }
            }

            if (dpu_ids.Count == 0) return -1;

            foreach (string item in dpu_ids)
            {
                DeviceManager.GetInstance().SendMsgToDpu(item, JsonHelper.ObjectToJSON<common.Die2DieInitPara>(info), (int)MCURequstActionType.SET_DIE2DIE_RES);
            }

            return 0;
        }

        /// <summary>
        /// Looks up the DPU owning this strip on this head and hands the strip to it. Returns -1
        /// when the key was never set by a strip split. It returns 0 both when the mapped id is
        /// empty, in which case nothing is sent or recorded, and after a send, even when the DPU
        /// reply is absent or not normal.
        /// </summary>
        public int AddStripData(StripInfo info)
        {
            string devid;
            lock (_lock_strip_nd)
            {
                // Composite key strip_no*1000+optical_head_id, e.g. strip 12 on head 3 gives
                // 12003; decoding elsewhere with /1000 and %1000 recovers both parts only while
                // the head id stays within 0..999.
                if (!_strip_no_devid.ContainsKey(info.strip_no * 1000 + info.optical_head_id))
                {
                    VOS_Log.ErrorFormatted("add strip error, no: {0}", info.strip_no);
                    return -1;
                }
                devid = _strip_no_devid[info.strip_no * 1000 + info.optical_head_id];
            }
            info.DevId = devid;
            info.status = (int)StripProcessStatus.STRIP_STATUS_INIT;
            if (string.IsNullOrEmpty(devid))
            {
                VOS_Log.ErrorFormatted("暂时未发现可用设备，no: {0}, id: {1}", info.strip_no, info.optical_head_id);
                return 0;
            }

            StringMsg respond = DeviceManager.GetInstance().SendMsgToDpu(devid, JsonHelper.ObjectToJSON<common.StripInfo>(info), (int)MCURequstActionType.NEW_STRIP_TASK);
            lock(_lock_strip_infos)
            {
                if(!_strip_infos.ContainsKey(info.strip_no * 1000 + info.optical_head_id))
                {
                    _strip_infos[info.strip_no * 1000 + info.optical_head_id] = new HashSet<string>();
                }
                // The JSON is taken while status is still STRIP_STATUS_INIT, so
                // ResendStripData2Dpu later resends the strip in that state; the HashSet keeps a
                // single copy of identical JSON.
                _strip_infos[info.strip_no * 1000 + info.optical_head_id].Add(JsonHelper.ObjectToJSON<common.StripInfo>(info));
            }

            // Status is raised to SEND2_MCU and stored whatever the DPU answered; the reply is
            // only checked afterwards, for logging.
            info.status = (int)StripProcessStatus.STRIP_STATUS_SEND2_MCU;
            UpdateTaskStatus(info);
            if (respond == null || respond.Code != (int)MSGDataType.STR_TP_NORMAL)
            {
                VOS_Log.ErrorFormatted("send strip info to dpu error, info: {0}", JsonHelper.ObjectToJSON<common.StripInfo>(info));
            }

            return 0;
        }

        /// <summary>
        /// Resends every cached JSON for composite key no (strip*1000+head) to the DPU now mapped
        /// to that key, which can differ from the first one if strips were split again. A failed
        /// send is logged and the loop moves on to the next entry.
        /// </summary>
        public void ResendStripData2Dpu(int no)
        {
            VOS_Log.InfoFormatted("start resend strip data, no: {0}", no);
            HashSet<string> set = null;
            lock(_lock_strip_infos)
            {
                if(_strip_infos.ContainsKey(no))
                {
                    // A copy is read outside the lock after this point, so an AddStripData
                    // running at the same time cannot change it during the loop.
                    set = new HashSet<string>(_strip_infos[no]);
                }
                else
                {
                    VOS_Log.WarnFormatted("not find strip info by {0}", no);
                    return;
                }
            }

            // A key found in _strip_infos may be gone from _strip_no_devid once the device maps
            // are cleared; devid is then null and nothing is resent.
            string devid;
            lock (_lock_strip_nd)
            {
                _strip_no_devid.TryGetValue(no, out devid);
            }
            if (string.IsNullOrEmpty(devid))
            {
                VOS_Log.ErrorFormatted("重新发送条带数据时暂时未发现该设备，no: {0}", no);
                return;
            }

            foreach (string item in set)
            {
                StringMsg respond = DeviceManager.GetInstance().SendMsgToDpu(devid, item, (int)MCURequstActionType.NEW_STRIP_TASK);
                if (respond == null || respond.Code != (int)MSGDataType.STR_TP_NORMAL)
                {
                    VOS_Log.ErrorFormatted("resend strip info to dpu error, info: {0}", item);
                    continue;
                }

                VOS_Log.InfoFormatted("resend strip info to dpu sucess, no: {0}", no);
            }

            VOS_Log.InfoFormatted("end resend strip data, no: {0}", no);
        }

        /// <summary>
        /// Returns -1 if the strip was never recorded through UpdateTaskStatus.
        /// </summary>
        public int ReleaseStripData(int stripNo)
        {
            StripInfo info = null;
            lock (_lock_strip)
            {
                // StripDic is keyed by the plain strip number, not by the composite key used by
                // the device maps.
                if (!StripDic.ContainsKey(stripNo))
                {
                    VOS_Log.ErrorFormatted("release strip error, no: {0}", stripNo);
                    return -1;
                }
                info = StripDic[stripNo];
            }

            // The release goes to the DevId recorded on the strip with no lock held during the
            // send; the entry and its table row are then removed in one locked step whatever the
            // reply.
            DeviceManager.GetInstance().SendMsgToDpu(info.DevId, 0, (int)MCURequstActionType.RELEASE_STRIP_TASK);

            lock (_lock_strip)
            {
                StripDic.Remove(stripNo);
                RemoveOneTask2DB(stripNo);
            }

            return 0;
        }

        /// <summary>
        /// How many heads have DPUs bound to them.
        /// </summary>
        private int BoundHeadCount()
        {
            lock (_lock_dpu2oh)
            {
                // Counts distinct head ids among the bindings, e.g. DPUs bound to heads 1, 1 and 2
                // give 2.
                return _dpu_optical_head.Values.Distinct().Count();
            }
        }

        /// <summary>
        /// Dry run of SetDie2DBPara's checks. It answers ret -2 when more heads are bound than
        /// optical_head_total, when no DPU is online, when the count does not divide evenly, or
        /// when fewer free DPUs than one head's share exist. Nothing is bound, so a later
        /// SetDie2DBPara can still fail if bindings change in between.
        /// </summary>
        public JMResult SetDie2DBParaTest(int optical_head_total)
        {
            JMResult result = new JMResult();

            if (BoundHeadCount() > optical_head_total)
            {
                result.ret = -2;
                result.message = "当前系统中相关参数数量已超过最大值";
                return result;
            }

            List<JMDPUDeviceInfo> onlines = DeviceManager.GetInstance().GetAllOnlineDpu();
            if (onlines.Count == 0)
            {
                result.ret = -2;
                result.message = "没有在线的DPU资源";
                return result;
            }

            // Each head must get the same number of DPUs, e.g. 6 online DPUs and 3 heads gives 2
            // per head, while 7 DPUs is rejected. An optical_head_total of 0 throws DivideByZeroException
            // here.
            if (onlines.Count % optical_head_total != 0)
            {
                result.ret = -2;
                result.message = "当前DPU设备资源无法平均分配给请求的光学头";
                return result;
            }

            int dpu_oh_num = onlines.Count / optical_head_total;
            List<string> ids = new List<string>();
            // Only DPUs not yet bound to any head count as free; the loop stops as soon as one
            // head's share is found.
            foreach (JMDPUDeviceInfo item in onlines)
            {
                lock (_lock_dpu2oh)
                {
                    if (_dpu_optical_head.ContainsKey(item.BaseInfo.DeviceID)) continue;
                }

                ids.Add(item.BaseInfo.DeviceID);
                if (ids.Count == dpu_oh_num)
                {
                    break;
                }
            }

            if (ids.Count != dpu_oh_num)
            {
                result.ret = -2;
                result.message = "未按照既定计划分配dpu资源";
                return result;
            }

            return result;
        }

        /// <summary>
        /// Binds one head's share of free online DPUs to para.m_optical_head_id, then splits that
        /// head's strips among them. Example: 6 online DPUs and m_optical_head_total 3 give 2 per
        /// head; with 4 already bound to heads 1 and 2, the remaining 2 go to the new head. A total
        /// of 0 throws DivideByZeroException at the modulo unless an earlier check returns first.
        /// </summary>
        public JMDie2dbSetParaResault SetDie2DBPara(JMInspectPara para)
        {
            JMDie2dbSetParaResault result = new JMDie2dbSetParaResault();
            int oh_total = para.m_optical_head_total;
            // Rejects when the heads already bound outnumber the requested total.
            if (BoundHeadCount() > oh_total)
            {
                result.ret = -2;
                result.msg = "当前系统中相关参数数量已超过最大值";
                return result;
            }

            List<JMDPUDeviceInfo> onlines = DeviceManager.GetInstance().GetAllOnlineDpu();
            if (onlines.Count == 0)
            {
                result.ret = -2;
                result.msg = "没有在线的DPU资源";
                return result;
            }

            if (onlines.Count % oh_total != 0)
            {
                result.ret = -2;
                result.msg = "当前DPU设备资源无法平均分配给请求的光学头";
                return result;
            }
            VOS_Log.InfoFormatted("currunt optical head num: {0}, online dpu count: {1}", _dpu_optical_head.Count, onlines.Count);
            int dpu_oh_num = onlines.Count / oh_total;
            List<string> ids = new List<string>();
            foreach (JMDPUDeviceInfo item in onlines)
            {
                lock (_lock_dpu2oh)
                {
                    if (_dpu_optical_head.ContainsKey(item.BaseInfo.DeviceID)) continue;
                    // DPUs are bound as they are taken. If fewer than dpu_oh_num are free, the
                    // ones taken are freed again below and the call fails.
                    _dpu_optical_head.Add(item.BaseInfo.DeviceID, para.m_optical_head_id);
                }

                ids.Add(item.BaseInfo.DeviceID);
                if (ids.Count == dpu_oh_num)
                {
                    break;
                }
            }

            if (ids.Count != dpu_oh_num)
            {
                UnbindDpus(ids);
                result.ret = -2;
                result.msg = string.Format("未按照计划分配dpu资源，dpu_oh_num {0}, count: {1}", dpu_oh_num, ids.Count);
                return result;
            }

            // 配方信息分发
            SetDie2DBPara2Dpu(ids, para);

            return result;
        }

        /// <summary>
        /// Die-to-die counterpart of SetDie2DBPara with the same binding steps, reporting by code:
        /// -2 for too many heads already bound, -3 for no online DPU, -4 for an uneven split, -5
        /// for too few free DPUs (the ones taken are unbound again), and 0 once the parameters are
        /// sent.
        /// </summary>
        public int SetDie2DiePara(JMDie2DiePara para)
        {
            int oh_total = para.m_optical_head_total;
            if (BoundHeadCount() > oh_total)
            {
                return -2;
            }

            List<JMDPUDeviceInfo> onlines = DeviceManager.GetInstance().GetAllOnlineDpu();
            if (onlines.Count == 0)
            {
                return -3;
            }

            if (onlines.Count % oh_total != 0)
            {
                return -4;
            }
            VOS_Log.InfoFormatted("currunt optical head num: {0}, online dpu count: {1}", _dpu_optical_head.Count, onlines.Count);
            int dpu_oh_num = onlines.Count / oh_total;
            List<string> ids = new List<string>();
            foreach (JMDPUDeviceInfo item in onlines)
            {
                lock (_lock_dpu2oh)
                {
                    if (_dpu_optical_head.ContainsKey(item.BaseInfo.DeviceID)) continue;
                    _dpu_optical_head.Add(item.BaseInfo.DeviceID, para.m_optical_head_id);
                }

                ids.Add(item.BaseInfo.DeviceID);
                if (ids.Count == dpu_oh_num)
                {
                    break;
                }
            }

            if (ids.Count != dpu_oh_num)
            {
                UnbindDpus(ids);
                return -5;
            }

            // 配方信息分发
            SetDie2DiePara2Dpu(ids, para);

            return 0;
        }

        /// <summary>
        /// Frees DPUs that a failed allocation took for its head.
        /// </summary>
        private void UnbindDpus(List<string> ids)
        {
            lock (_lock_dpu2oh)
            {
                ids.ForEach(id => _dpu_optical_head.Remove(id));
            }
        }

        /// <summary>
        /// Splits strips m_start_strip_no through m_total_strip-1 round-robin over ids, records
        /// each strip's owner under strip*1000+head, and sends each DPU the parameters with its own
        /// list in m_strip_nos. Example: total 10, start 3 and 2 DPUs give strip_total 7 and extra
        /// 1, so the first DPU gets 3,5,7,9 and the second gets 4,6,8.
        /// </summary>
        private void SetDie2DiePara2Dpu(List<string> ids, JMDie2DiePara para)
        {
            int dpu_num = ids.Count;
            int strip_total = para.m_total_strip - para.m_start_strip_no;
            int start = 0;
            int extra = strip_total % dpu_num;
            string str = "";
            foreach (string id in ids)
            {
                // The first extra DPUs take one more strip, so the counts differ by at most one
                // and add up to strip_total.
                int num = start < extra ? strip_total / dpu_num + 1 : strip_total / dpu_num;
                int[] arr = new int[num];
                str = "";
                for (int i = 0; i < num; ++i)
                {
                    // DPU number start takes every dpu_num-th strip from its own offset, which
                    // keeps the lists disjoint.
                    int no = start + dpu_num * i + para.m_start_strip_no;
                    lock (_lock_strip_nd)
                    {
                        _strip_no_devid[no * 1000 + para.m_optical_head_id] = id;
                    }
                    arr[i] = no;
                    str += " ";
                    str += no.ToString();
                }
                VOS_Log.InfoFormatted("set strip no  list: {0}, dpu id: {1}, start no: {2}", str, id, para.m_start_strip_no);
                ++start;
                // para is shared across iterations. Each DPU's list is serialized on the next line
                // before the following iteration overwrites it, and after the loop para holds the
                // last DPU's list.
                para.m_strip_nos = arr;
                DeviceManager.GetInstance().SendMsgToDpu(id, JsonHelper.ObjectToJSON<JMDie2DiePara>(para), (int)MCURequstActionType.DPU_SET_DIE2DIE_PARA);
            }
        }

        /// <summary>
        /// Die-to-board form of SetDie2DiePara2Dpu with the same split and key scheme, sending
        /// DPU_SET_DIE2DB_PARA and returning the same para object with m_strip_nos set to the last
        /// DPU's list.
        /// </summary>
        private JMInspectPara SetDie2DBPara2Dpu(List<string> ids, JMInspectPara para)
        {
            int dpu_num = ids.Count;
            int strip_total = para.m_total_strip - para.m_start_strip_no;
            int start = 0;
            int extra = strip_total % dpu_num;
            string str = "";
            foreach (string id in ids)
            {
                int num = start < extra ? strip_total / dpu_num + 1 : strip_total / dpu_num;
                int[] arr = new int[num];
                str = "";
                for (int i = 0; i < num; ++i)
                {
                    int no = start + dpu_num * i + para.m_start_strip_no;
                    lock (_lock_strip_nd)
                    {
                        _strip_no_devid[no * 1000 + para.m_optical_head_id] = id;
                    }
                    arr[i] = no;
                    str += " ";
                    str += no.ToString();
                }
                VOS_Log.InfoFormatted("set strip no  list: {0}, dpu id: {1}, start no: {2}", str, id, para.m_start_strip_no);
                ++start;
                para.m_strip_nos = arr;
                DeviceManager.GetInstance().SendMsgToDpu(id, JsonHelper.ObjectToJSON<common.JMInspectPara>(para), (int)MCURequstActionType.DPU_SET_DIE2DB_PARA);
            }

            return para;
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
        /// strip_no here is the composite key strip*1000+head, while the DPU is asked with the
        /// plain strip number; e.g. 12003 sends the text 12. Returns a JSON JMStripOffsetInfo with
        /// ret -10010 when no DPU is mapped and -10011 when the DPU gives no reply; otherwise it
        /// returns the DPU's reply text as is.
        /// </summary>
        public string GetStripOffsetInfo(int strip_no)
        {
            string devid;
            lock (_lock_strip_nd)
            {
                if(!_strip_no_devid.ContainsKey(strip_no))
                {
                    JMStripOffsetInfo info = new JMStripOffsetInfo();
                    info.ret = -10010;
                    VOS_Log.ErrorFormatted("get strip offset error,not find strip id, no: {0}", strip_no);
                    return JsonHelper.ObjectToJSON<JMStripOffsetInfo>(info);
                }
                devid = _strip_no_devid[strip_no];
            }
            StringMsg respond = DeviceManager.GetInstance().SendMsgToDpu(devid, (strip_no / 1000).ToString(), (int)MCURequstActionType.GET_STRIP_OFFSET_INFO);
            if(respond == null)
            {
                JMStripOffsetInfo info = new JMStripOffsetInfo();
                info.ret = -10011;
                return JsonHelper.ObjectToJSON<JMStripOffsetInfo>(info);
            }
            return respond.Msg;
        }

        /// <summary>
        /// Decodes the composite key into head (strip_no % 1000) and strip (strip_no / 1000), e.g.
        /// 12003 gives head 3 and strip 12, and tells every DPU bound to that head, not only the
        /// mapped one, to drop the strip's values.
        /// </summary>
        public void DiscardStripValue(int strip_no)
        {
            int oh_index = strip_no % 1000;
            List<KeyValuePair<string, int>> dpus;
            lock (_lock_dpu2oh)
            {
                // Takes a snapshot of the bindings so the sends run without holding _lock_dpu2oh.
                dpus = _dpu_optical_head.ToList();
            }
            foreach (KeyValuePair<string, int> item in dpus)
            {
                if(oh_index == item.Value)
                {
                    DeviceManager.GetInstance().SendMsgToDpu(item.Key, (strip_no / 1000).ToString(), (int)MCURequstActionType.DISCARD_STRIP_VALUE);
                }
            }
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling backslashes and single quotes;
        /// null stays null, which string.Format renders as empty text, giving ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Values are positional, so the columns of tbl_strip_task must be strip number, status,
        /// device id and strip JSON, in that order.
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
        /// Only status and dev_id change; the JSON column keeps what was stored at insert.
        /// </summary>
        private void UpdateOneTask2DB(StripInfo info)
        {
            string sql = string.Format("UPDATE tbl_strip_task SET status = {0}, dev_id = '{1}' WHERE strip_no = {2};",
                info.status, EscapeSql(info.DevId), info.strip_no);

            MysqlManager.GetInstance().ExecSql2DB(sql);
        }

        /// <summary>
        /// Removes every row of tbl_strip_task.
        /// </summary>
        private void ClearTask()
        {
            string sql = "TRUNCATE TABLE tbl_strip_task;";

            MysqlManager.GetInstance().ExecSql2DB(sql);
        }        

        public int NotifyInitResResult()
        {
            return 0;
        }

        /// <summary>
        /// Drops every DPU-to-head binding and strip owner, then tells all DPUs to release, sending
        /// resInfo as JSON; _strip_infos is kept. Locks nest _lock_dpu2oh then _lock_strip_nd, and
        /// code that takes both must use the same order to avoid deadlock.
        /// </summary>
        public int ReleaseDie2DBRes(JMReleaseRes resInfo)
        {
            lock (_lock_dpu2oh)
            {
                _dpu_optical_head.Clear();
                lock (_lock_strip_nd)
                {
                    _strip_no_devid.Clear();
                }
            }
            
            string data = JsonHelper.ObjectToJSON<common.JMReleaseRes>(resInfo);
            DeviceManager.GetInstance().SendMsgToAllDpu(data, (int)MCURequstActionType.RELEASE_RES);
            
            return 0;
        }

        /// <summary>
        /// Routes the adjustment through the same composite key to the DPU owning StripNo on
        /// OpticalHeadId. An unmapped key is logged and nothing is sent, and a null reply is only
        /// logged.
        /// </summary>
        public void AdjustGdsMin(JMAdjustGdsMinArg arg)
        {
            int index = arg.StripNo * 1000 + arg.OpticalHeadId;
            string dpuId = null;
            lock(_lock_strip_nd)
            {
                if (!_strip_no_devid.ContainsKey(index))
                {
                    VOS_Log.ErrorFormatted("not find dev info, AdjustGdsMin error: {0}", JsonHelper.ObjectToJSON<JMAdjustGdsMinArg>(arg));
                    return;
                }

                dpuId = _strip_no_devid[index];
            }            

            StringMsg respond = DeviceManager.GetInstance().SendMsgToDpu(dpuId, JsonHelper.ObjectToJSON<JMAdjustGdsMinArg>(arg), (int)MCURequstActionType.ADJUST_GDSMIN);
            if(respond == null)
            {
                VOS_Log.ErrorFormatted("AdjustGdsMin error: {0}", JsonHelper.ObjectToJSON<JMAdjustGdsMinArg>(arg));
            }

            return;
        }

        /// <summary>
        /// Broadcasts SAVE_REG_INFO with an empty payload to all DPUs.
        /// </summary>
        public void SaveRegInfo()
        {
            DeviceManager.GetInstance().SendMsgToAllDpu("", (int)MCURequstActionType.SAVE_REG_INFO);
        }

        private object _lock_strip = new object();
        /// <summary>
        /// Latest StripInfo per plain strip number, mirroring tbl_strip_task and guarded by
        /// _lock_strip.
        /// </summary>
        private Dictionary<int, StripInfo> StripDic = new Dictionary<int, StripInfo>();

        private object _lock_strip_nd = new object();
        /// <summary>
        /// Owner DPU id per composite key strip*1000+head, filled by the strip split and guarded by
        /// _lock_strip_nd.
        /// </summary>
        private Dictionary<int, string> _strip_no_devid = new Dictionary<int, string>();

        private object _lock_para = new object();
        private List<JMInspectPara> _para_list = new List<JMInspectPara>();

        private object _lock_res = new object();

        private object _lock_dpu2oh = new object();
        /// <summary>
        /// DPU id to the head it serves; because the DPU id is the key, a DPU belongs to one head
        /// at a time.
        /// </summary>
        private Dictionary<string, int> _dpu_optical_head = new Dictionary<string, int>();

        private object _lock_strip_infos = new object();
        /// <summary>
        /// Composite key to the set of strip JSON sent by AddStripData, kept for resends and
        /// cleared only by release.
        /// </summary>
        private Dictionary<int, HashSet<string>> _strip_infos = new Dictionary<int, HashSet<string>>();
    }
}
