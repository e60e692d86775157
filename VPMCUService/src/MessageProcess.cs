/*
 * Turns incoming requests into calls on the device, task and publishing singletons. JSON requests
 * go through a table that maps each message type to a handler. The handler takes the request text
 * and returns reply text, or null when there is nothing to send back. Byte requests go through a
 * fixed chain of type checks that read a four-byte integer or forward the raw bytes. Several
 * handlers only queue work on ThreadPoolMng and return at once, so their reply comes before the
 * work runs, and errors in that work never reach the caller.
 */
using common;

namespace VPMCUService
{
    internal class MessageProcess
    {
        /// <summary>
        /// A type absent from this table makes JsonMsgProc return -1. The table is filled when the
        /// class is first used and only read afterward.
        /// </summary>
        private static Dictionary<EMESSAGE_TYPE, Func<string, string>> dicFuncJsonProc = new Dictionary<EMESSAGE_TYPE, Func<string, string>>
        {
            { EMESSAGE_TYPE.KEEP_ALIVE, JsonMsgProc4KeepAlive },
            { EMESSAGE_TYPE.INIT_DIE_DB_RES,JsonMsgProc4InitDie2DBRes},
            {EMESSAGE_TYPE.ADD_STRIP, JsonMsgProc4AddStripData },
            {EMESSAGE_TYPE.RELEASE_DIE_DB_RES, JsonMsgProc4ReleaseDie2DBRes },
            {EMESSAGE_TYPE.SET_DIE_DB_PARA, JsonMsgProc4DIE2DBPara },
            {EMESSAGE_TYPE.SERVICE_RESET,JsonMsgProcServiceReset},
            {EMESSAGE_TYPE.ADD_DEVICE, JsonMsgProcAddDevice },
            {EMESSAGE_TYPE.DEL_DEVICE, JsonMsgProcDelDevice },
            {EMESSAGE_TYPE.UPDATE_DEVICE, JsonMsgProcUpdateDevice },
            {EMESSAGE_TYPE.QUERY_DEVICE, JsonMsgProcQueryDevice },
            {EMESSAGE_TYPE.QUERY_STRIP_OFFSET, JsonMsgProcGetStripOffset },
            {EMESSAGE_TYPE.PATCH_INFO, JsonMsgProcDpuPatchProcess},
            {EMESSAGE_TYPE.PATCH_PROCESS_RESULT, JsonMsgProcPatchResult },
            {EMESSAGE_TYPE.SDK_KEEP_ALIVE, JsonMsgProcClientKeepAlive },
            {EMESSAGE_TYPE.GET_STRIP_INFO_BY_NO, JsonMsgProcGetStripInfoByNo },
            {EMESSAGE_TYPE.ADJUST_GDS_MIN, JsonMsgProcAdjustGdsMin },
            {EMESSAGE_TYPE.SET_DIE_DB_PARA_TEST, JsonMsgProc4DIE2DBParaTest },
            {EMESSAGE_TYPE.RUNNING_EVENT, JsonMsgProcRunningEvent },
            {EMESSAGE_TYPE.INIT_DIE_DIE_RES, JsonMsgProc4InitDie2DieRes},
            {EMESSAGE_TYPE.SET_DIE_DIE_PARA, JsonMsgProc4DIE2DIEPara},
            {EMESSAGE_TYPE.SET_DPU_RES_UPLOAD_INTERVAL, JsonMsgProc4SetDpuResUploadInterval},
            {EMESSAGE_TYPE.SAVE_REG_INFO, JsonMsgProc4SaveRegInfo},
            {EMESSAGE_TYPE.PATCH_ROLLBACK, JsonMsgProcPatchRollback},
        };

        /// <summary>
        /// Returns -1 only for a type with no handler, leaving jsonResult as the caller set it, and
        /// returns 0 otherwise. A null from the handler also leaves jsonResult unchanged, while an
        /// empty string overwrites it. Exceptions from parsing or from the handler pass through to
        /// the caller.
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

            return 0;
        }

        static string JsonMsgProcAddDevice(string jsonStr)
        {
            JMBaseDeviceInfo cond = JsonHelper.JsonToObject<JMBaseDeviceInfo>(jsonStr);
            JMResult result = DeviceManager.GetInstance().AddDPUDevice(cond);
            return JsonHelper.ObjectToJSON(result);
        }
        static string JsonMsgProcDelDevice(string jsonStr)
        {
            JMBaseDeviceInfo cond = JsonHelper.JsonToObject<JMBaseDeviceInfo>(jsonStr);
            JMResult result = DeviceManager.GetInstance().DelDeviceInfo(cond);
            return JsonHelper.ObjectToJSON(result);
        }

        static string JsonMsgProcUpdateDevice(string jsonStr)
        {
            JMBaseDeviceInfo cond = JsonHelper.JsonToObject<JMBaseDeviceInfo>(jsonStr);
            JMResult result = DeviceManager.GetInstance().UpdateDeviceInfo(cond);
            return JsonHelper.ObjectToJSON(result);
        }
        static string JsonMsgProcQueryDevice(string jsonStr)
        {
            JMDeviceQueryCondition cond = JsonHelper.JsonToObject<JMDeviceQueryCondition>(jsonStr);
            JMDPUDeviceInfos result = new JMDPUDeviceInfos();
            // Only IsQueryAll equal to 1 fills the list; any other value returns the result object
            // with count and infos left unset.
            if (cond.IsQueryAll == 1)
            {
                Dictionary<string, JMDPUDeviceInfo> device_dict = DeviceManager.GetInstance().GetAllDpuInfo();
                VOS_Log.InfoFormatted("size: {0}", device_dict.Count);
                result.count = device_dict.Count;

                // With no devices, infos stays unset and only the zero count is sent.
                if (device_dict.Count == 0)
                {
                    string ret = JsonHelper.ObjectToJSON(result);
                    return ret;
                }

                int i = 0;

                // Sized from the count read just above and filled in the dictionary's enumeration
                // order.
                result.infos = new JMDPUDeviceInfo[result.count];
                
                foreach (KeyValuePair<string, JMDPUDeviceInfo> item in device_dict)
                {
                    result.infos[i++] = item.Value;
                }
            }

            VOS_Log.InfoFormatted("query device result: {0}", JsonHelper.ObjectToJSON(result));

            return JsonHelper.ObjectToJSON(result);
        }

        static string JsonMsgProc4KeepAlive(string jsonStr)
        {
            JMDPUDeviceInfo info = JsonHelper.JsonToObject<JMDPUDeviceInfo>(jsonStr);
            DeviceManager.GetInstance().keepAliveProcess(info);
            return null;
        }

        static string JsonMsgProc4InitDie2DBRes(string jsonStr)
        {
            Die2DBResInfo info = JsonHelper.JsonToObject<Die2DBResInfo>(jsonStr);
            TaskManager.GetInstance().InitRes(info);
            return null;
        }


        static string JsonMsgProc4AddStripData(string jsonStr)
        {
            StripInfo info = JsonHelper.JsonToObject<StripInfo>(jsonStr);
            TaskManager.GetInstance().AddStripData(info);
            return null;
        }

        static string JsonMsgProc4ReleaseDie2DBRes(string jsonStr)
        {
            JMReleaseRes info = JsonHelper.JsonToObject<JMReleaseRes>(jsonStr);
            TaskManager.GetInstance().ReleaseDie2DBRes(info);
            return null;
        }

        static string JsonMsgProc4DIE2DBPara(string jsonStr)
        {
            JMInspectPara param = JsonHelper.JsonToObject<JMInspectPara>(jsonStr);
            JMDie2dbSetParaResault result = TaskManager.GetInstance().SetDie2DBPara(param);
            return JsonHelper.ObjectToJSON(result);
        }
        static string JsonMsgProc4DIE2DBParaTest(string jsonStr)
        {
            // The whole request text is parsed as an integer such as '3', not as JSON.
            JMResult result = TaskManager.GetInstance().SetDie2DBParaTest(int.Parse(jsonStr));
            return JsonHelper.ObjectToJSON(result);
        }

        static string JsonMsgProc4SetDpuResUploadInterval(string jsonStr)
        {
            DeviceManager.GetInstance().SendMsgToAllDpu(jsonStr, (int)EMESSAGE_TYPE.SET_DPU_RES_UPLOAD_INTERVAL);
            return null;
        }

        static string JsonMsgProcServiceReset(string jsonStr)
        {
            // Task resources are released on the calling thread before the device reset is queued.
            // The reset's JSON is parsed inside the worker, so bad input there is never reported
            // back.
            TaskManager.GetInstance().release();

            ThreadPoolMng.AddWorkItem2ThreadPool((state) =>
            {
                DeviceManager.GetInstance().ResetDPUService(JsonHelper.JsonToObject<JMServiceReset>(jsonStr));
            });
            return null;
        }

        static string JsonMsgProcDpuPatchProcess(string jsonStr)
        {
            DeviceManager.GetInstance().SendMsgToAllDpu(jsonStr, (int)(EMESSAGE_TYPE.PATCH_INFO));
            return null;
        }

        static string JsonMsgProcPatchRollback(string jsonStr)
        {
            DeviceManager.GetInstance().PatchRollback();
            return null;
        }

        static string JsonMsgProcGetStripOffset(string jsonStr)
        {
            // The request text is a bare integer; the offset text is both logged and returned as
            // the reply.
            string ret = TaskManager.GetInstance().GetStripOffsetInfo(int.Parse(jsonStr));
            VOS_Log.Info(ret);

            return ret;
        }

        static string JsonMsgProcPatchResult(string jsonStr)
        {
            ServiceGeneral.GetInstance().publish((int)EMESSAGE_TYPE.SUB_PATCH_RESULT, jsonStr);
            return null;
        }

        static string JsonMsgProcRunningEvent(string jsonStr)
        {
            ServiceGeneral.GetInstance().publish((int)EMESSAGE_TYPE.SUB_RUNNING_EVENT, jsonStr);
            return null;
        }

        static string JsonMsgProcClientKeepAlive(string jsonStr)
        {
            // Client keep-alives are answered with the configured device tag, unlike device
            // keep-alives, which return null.
            return GlobalCfg.device_tag;
        }


        static string JsonMsgProcGetStripInfoByNo(string jsonStr)
        {
            // Parsed on the calling thread, so a non-numeric value throws back to the caller
            // before any work is queued. The number then rides in as the work item's state.
            int nStripNo = int.Parse(jsonStr);

            ThreadPoolMng.AddWorkItem2ThreadPool((state) =>
            {
                TaskManager.GetInstance().ResendStripData2Dpu(Convert.ToInt32(state));
            }, nStripNo);

            return "";
        }

        static string JsonMsgProcAdjustGdsMin(string jsonStr)
        {
            // Both parsing and the adjustment run on the pool thread, so the caller gets an empty
            // reply even for invalid JSON.
            ThreadPoolMng.AddWorkItem2ThreadPool((state) =>
            {
                JMAdjustGdsMinArg arg = JsonHelper.JsonToObject<JMAdjustGdsMinArg>(jsonStr);
                TaskManager.GetInstance().AdjustGdsMin(arg);
            });

            return "";
        }

        static string JsonMsgProc4InitDie2DieRes(string jsonStr)
        {
            Die2DieInitPara param = JsonHelper.JsonToObject<Die2DieInitPara>(jsonStr);
            TaskManager.GetInstance().InitDie2DieRes(param);
            return null;
        }

        static string JsonMsgProc4DIE2DIEPara(string jsonStr)
        {
            JMDie2DiePara param = JsonHelper.JsonToObject<JMDie2DiePara>(jsonStr);
            int ret = TaskManager.GetInstance().SetDie2DiePara(param);
            // The integer status is sent back as its decimal text.
            return ret.ToString();
        }

        static string JsonMsgProc4SaveRegInfo(string jsonStr)
        {
            TaskManager.GetInstance().SaveRegInfo();
            return "";
        }

        /// <summary>
        /// Returns -1 only when a flag message is not exactly four bytes; every other case, an
        /// unknown type included, returns 0. Types that don't assign resultData leave the caller's
        /// array as it was.
        /// </summary>
        public static int ByteMsgProc(byte[] msgData, EMESSAGE_TYPE msgType, ref byte[] resultData)
        {
            if (EMESSAGE_TYPE.PATCH_PROCESS_RESULT == msgType)
            {
                ServiceGeneral.GetInstance().publish((int)EMESSAGE_TYPE.SUB_PATCH_RESULT, msgData);
            }
            else if (EMESSAGE_TYPE.RELEASE_STRIP == msgType)
            {
                // The first four bytes are read as the strip number, and the integer the task
                // manager returns becomes the four-byte result.
                resultData = BitConverter.GetBytes(TaskManager.GetInstance().ReleaseStripData(BitConverter.ToInt32(msgData, 0)));
            }
            else if (EMESSAGE_TYPE.SET_ORGGDS_FLAG == msgType || EMESSAGE_TYPE.SET_ALLMASK_FLAG == msgType)
            {
                if (msgData.Length != 4)
                {
                    return -1;
                }
                VOS_Log.InfoFormatted("byte msg: {0} {1}", BitConverter.ToInt32(msgData, 0), msgType);

                // The flag value is sent to every DPU, and the send status becomes the four-byte
                // result.
                int ret = DeviceManager.GetInstance().SendMsgToAllDpu(BitConverter.ToInt32(msgData, 0), (int)msgType);
                resultData = BitConverter.GetBytes(ret);
            }
            else if(EMESSAGE_TYPE.RUNNING_EVENT == msgType)
            {
                ServiceGeneral.GetInstance().publish((int)EMESSAGE_TYPE.SUB_RUNNING_EVENT, msgData);
            }
            else if(EMESSAGE_TYPE.DISCARD_STRIP_VALUE == msgType)
            {
                // Reads the first four bytes through the span overload; shorter input throws.
                TaskManager.GetInstance().DiscardStripValue(BitConverter.ToInt32(msgData));                
            }
            else if(EMESSAGE_TYPE.PATCH_ROLLBACK == msgType)
            {
                DeviceManager.GetInstance().PatchRollback();                
            }
            else
            {
                VOS_Log.ErrorFormatted("invalid message type: {0}", msgType);
            }

            return 0;
        }
    }
}
