/*
 * Dispatches decoded requests to the inspection, patch and device managers. JSON-type messages are
 * looked up in a table that maps each EMESSAGE_TYPE to a handler; the handler takes the request
 * text and returns reply text or null. Byte-type messages go through a fixed if-chain that reads
 * an integer from their first four bytes. Several handlers only queue their work on ThreadPoolMng
 * and return at once, so the gRPC caller never sees their outcome or any exception they raise.
 */
using System;
using System.Collections.Generic;
using common;
using Microsoft.Extensions.Logging;

namespace VPDPUService
{
    class MessageProcess
    {
        /// <summary>
        /// A type missing from this table makes JsonMsgProc return -1. GPRtInterface forwards only
        /// codes below JSON_MSG_END plus SET_DPU_RES_UPLOAD_INTERVAL, so an entry outside that
        /// range is never reached from there.
        /// </summary>
        static Dictionary<EMESSAGE_TYPE, Func<String, String>> dicFuncJsonProc = new Dictionary<EMESSAGE_TYPE, Func<string, string>>()
        {
            { EMESSAGE_TYPE.INIT_DIE_DB_RES, JsonMsgProc4InitDie2DBRes },
            { EMESSAGE_TYPE.ADD_STRIP, JsonMsgProc4AddStripData},
            { EMESSAGE_TYPE.RELEASE_DIE_DB_RES, JsonMsgProc4ReleaseDie2DBRes},
            { EMESSAGE_TYPE.SET_DIE_DB_PARA, JsonMsgProc4DIE2DBPara},
            { EMESSAGE_TYPE.SERVICE_RESET, JsonMsgProcServiceReset},
            { EMESSAGE_TYPE.GET_STRIP_COL_ROW, JsonMsgProc4GetStripPara },
            { EMESSAGE_TYPE.QUERY_STRIP_OFFSET, JsonMsgProc4GetStripOffset },
            { EMESSAGE_TYPE.PATCH_INFO, JsonMsgProc4PatchUpgrade},
            { EMESSAGE_TYPE.ADJUST_GDS_MIN, JsonMsgProc4AdjustGdsMin },

            { EMESSAGE_TYPE.INIT_DIE_DIE_RES, JsonMsgProc4InitDie2DieRes },
            { EMESSAGE_TYPE.SET_DIE_DIE_PARA, JsonMsgProc4DIE2DIEPara},

            { EMESSAGE_TYPE.SAVE_REG_INFO, JsonMsgProc4SaveRegInfo },
            { EMESSAGE_TYPE.SET_DPU_RES_UPLOAD_INTERVAL, JsonMsgProc4SetDpuResInfoInterval },
            { EMESSAGE_TYPE.PATCH_ROLLBACK, JsonMsgProc4PatchRollback },
        };


        /// <summary>
        /// Returns 0 whenever a handler exists, even if the handler returned null. A null result
        /// leaves jsonResult as the caller set it, and GPRtInterface sets it to an empty string.
        /// </summary>
        public static int JsonMsgProc(string jsonStr, EMESSAGE_TYPE msgType, ref string jsonResult)
        {
            if (dicFuncJsonProc.ContainsKey(msgType))
            {
                var result = dicFuncJsonProc[msgType](jsonStr);
                if (result != null)
                {
                    jsonResult = result;
                }
            }
            else
            {
                return -1;
            }

            return 0 ;
        }

        //消息处理  传入数据和类型进行处理
        private static string JsonMsgProc4InitDie2DBRes(string jsonStr)
        {
            // The JSON is deserialized inside the work item, so malformed JSON fails on the pool
            // thread rather than in the gRPC call.
            ThreadPoolMng.AddWorkItem2ThreadPool((object state) =>
            {
                StormInspectMng.GetInstance().InitRes(JsonHelper.JsonToObject<Die2DBResInfo>(jsonStr));
            });
            return null;
        }

        private static string JsonMsgProc4AddStripData(string jsonStr)
        {
            StormInspectMng.GetInstance().AddStripData(JsonHelper.JsonToObject<StripInfo>(jsonStr));
            return null;
        }

        private static string JsonMsgProc4ReleaseDie2DBRes(string jsonStr)
        {
            StormInspectMng.GetInstance().ReleaseDie2DBRes();
            return null;
        }

        private static string JsonMsgProc4DIE2DBPara(string jsonStr)
        {
            // The JSON is parsed before queueing, so bad JSON throws here and the caller gets a
            // processing error; only SetDie2DBPara runs later.
            var para = JsonHelper.JsonToObject<JMInspectPara>(jsonStr);
            ThreadPoolMng.AddWorkItem2ThreadPool((object state) =>
            {
                StormInspectMng.GetInstance().SetDie2DBPara(para);

            });
            return null;
        }

        private static string JsonMsgProc4GetStripPara(string jsonStr)
        {
            // Always returns null, so the reply for GET_STRIP_COL_ROW is empty text.
            return null;
        }

        private static string JsonMsgProcServiceReset(string jsonStr)
        {
            // There is no reply text; the reset is signalled only through the shared
            // ServiceGeneral._running_status field.
            ServiceGeneral._running_status = 55555;
            return null;
        }

        private static string JsonMsgProc4GetStripOffset(string jsonStr)
        {
            // The request is a bare integer such as "2", not JSON, and non-numeric text throws and
            // comes back as a processing error. The returned text becomes the reply.
            string result = StormInspectMng.GetInstance().GetStripOffset(int.Parse(jsonStr));
            return result;
        }

        private static string JsonMsgProc4AdjustGdsMin(string jsonStr)
        {
            StormInspectMng.GetInstance().AdjustGdsMin(JsonHelper.JsonToObject<JMAdjustGdsMinArg>(jsonStr));
            return null;
        }

        private static string JsonMsgProc4PatchUpgrade(string jsonStr)
        {
            // Runs the whole patch upgrade, including every FTP download, on the gRPC call's
            // thread. The outcome is sent to the MCU separately, and this reply is empty.
            Patch.GetInstance().upgrade(JsonHelper.JsonToObject<JMPatchInfo>(jsonStr));
            return null;
        }

        private static string JsonMsgProc4PatchRollback(string jsonStr)
        {
            Patch.GetInstance().rollback();
            return null;
        }

        private static string JsonMsgProc4InitDie2DieRes(string jsonStr)
        {
            ThreadPoolMng.AddWorkItem2ThreadPool((object state) =>
            {
                StormInspectMng.GetInstance().InitDie2DieRes(JsonHelper.JsonToObject<Die2DieInitPara>(jsonStr));
            });
            return null;
        }

        private static string JsonMsgProc4DIE2DIEPara(string jsonStr)
        {
            var para = JsonHelper.JsonToObject<JMDie2DiePara>(jsonStr);
            ThreadPoolMng.AddWorkItem2ThreadPool((object state) =>
            {
                StormInspectMng.GetInstance().SetDie2DiePara(para);
            });
            return null;
        }

        private static string JsonMsgProc4SetDpuResInfoInterval(string jsonStr)
        {
            // Takes plain integer text and stores it directly on the shared DeviceManager
            // instance.
            DeviceManager.GetInstance()._upload_dpu_res_interval = int.Parse(jsonStr);
            return null;
        }

        private static string JsonMsgProc4SaveRegInfo(string jsonStr)
        {
            StormInspectMng.GetInstance().stormInterface.SaveRegInfo();
            // Returns an empty string rather than null, but the reply is empty either way, since
            // the caller starts from an empty string.
            return "";
        }

        /// <summary>
        /// Each branch reads an int from the first four bytes, and fewer than four bytes makes
        /// BitConverter.ToInt32 throw ArgumentException. Returns the manager's result for the two
        /// flag setters and 0 otherwise; resultData is never written.
        /// </summary>
        public static int ByteMsgProc(byte[] msgData, EMESSAGE_TYPE msgType, ref byte[] resultData)
        {
            if (msgType == EMESSAGE_TYPE.SET_ORGGDS_FLAG)
            {
                return StormInspectMng.GetInstance().SetOrgGdsFlag(BitConverter.ToInt32(msgData, 0));
            }
            else if (msgType == EMESSAGE_TYPE.SET_ALLMASK_FLAG)
            {
                return StormInspectMng.GetInstance().SetAllMaskFlag(BitConverter.ToInt32(msgData, 0));
            }
            else if (msgType == EMESSAGE_TYPE.DISCARD_STRIP_VALUE)
            {
                StormInspectMng.GetInstance().DiscardStripValue(BitConverter.ToInt32(msgData, 0));
                return 0;
            }
            else
            {
                // An unknown byte type is logged but still returns 0, so the return value does not
                // set it apart from success.
                VOS_Log.ErrorFormatted("An invalid message type was received, type: {0}", msgType);
                return 0;
            }

        }




    }
}
