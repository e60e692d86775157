/*
 * Builds a running event stamped with the DPU device type, this DPU's DeviceID and
 * tools.getTime13, and sends it to the MCU through DeviceManager. The reply is discarded and a
 * failed connect only logs, so callers get no sign of delivery.
 */
using common;

namespace VPDPUService
{
    public static class PublicTools
    {
        /// <summary>Sends a JMEventInfo to the MCU as RUNNING_EVENT; the MCU publishes it.</summary>
        public static void SendRunningEvent(EEVENT_LEVEL level, int code, string text)
        {
            var info = new JMEventInfo
            {
                DeviceType = (int)EDEVICE_TYPE.DPU,
                DeviceID = DeviceManager.GetInstance()._device_info.BaseInfo.DeviceID,
                level = (int)level,
                EventType = code,
                TimeStamp = tools.getTime13(),
                Msg = text,
            };
            DeviceManager.GetInstance().SendMsgToMCU(JsonHelper.ObjectToJSON(info), (int)EMESSAGE_TYPE.RUNNING_EVENT);
        }
    }
}
