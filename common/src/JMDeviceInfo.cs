/*
 * Describes devices on the wire: registration replies, base identity, resource and GPU usage,
 * keep-alive stamps, device lists and query filters. JMDPUDeviceInfo nests JMBaseDeviceInfo and
 * JMDPUSystemResInfo, which in turn holds an array of JMGPUInfo, so one serialization writes the
 * whole tree. The DataMember Order values, not declaration order, decide the field order in the
 * output.
 */
using System;
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public class JMDevRegisterInfo
    {
        /// <summary>
        /// Declared first but given Order 1, so BaseInfo (Order 0) is written before result.
        /// </summary>
        [DataMember(Order = 1)]
        public JMResult result { set; get; }
        [DataMember(Order = 0)]
        public JMBaseDeviceInfo BaseInfo { set; get; }

    }

    /// <summary>
    /// A struct, so each element of a JMGPUInfo array is a value: reading an element yields a copy,
    /// and changing that copy leaves the array unchanged.
    /// </summary>
    [DataContract]
    public struct JMGPUInfo
    {
        [DataMember(Order = 0)]
        public string name { set; get; }
        [DataMember(Order = 1)]
        public int utilization_core { set; get; }
        [DataMember(Order = 2)]
        public int utilization_mem { set; get; }
    }

    [DataContract]
    public class JMDPUSystemResInfo
    {
        [DataMember(Order = 0)]
        public int mem_percent { set; get; }
        [DataMember(Order = 1)]
        public Int64 mem_size { set; get; }
        [DataMember(Order = 2)]
        public int ramdisk_percent { set; get; }
        [DataMember(Order = 3)]
        public Int64 ramdisk_size { set; get; }
        [DataMember(Order = 4)]
        public int msg_count { set; get; }
        /// <summary>
        /// gpu_num travels separately from gpu_info, and the serializer does not check that it
        /// matches the array length.
        /// </summary>
        [DataMember(Order = 5)]
        public int gpu_num { set; get; }
        [DataMember(Order = 6)]
        public JMGPUInfo[] gpu_info { set; get; }
    }

    /// <summary>
    /// Shared identity block, embedded both in registration replies and in full device status.
    /// </summary>
    [DataContract]
    public class JMBaseDeviceInfo
    {
        /// 设备名称
        [DataMember(Order = 0)]
       public string DeviceName { set; get; }
        /// 使用设备标识
        [DataMember(Order = 1)]
       public string DeviceID { set; get; }
        /// 设备类型
        [DataMember(Order = 2)]
       public int DeviceType { set; get; }
        /// 设备IP
        [DataMember(Order = 3)]
       public string DevIp { set; get; }
        /// 设备端口
        [DataMember(Order = 4)]
       public int DevPort { set; get; } 
        /// 补丁版本
        [DataMember(Order = 5)]
       public string PatchVersion { set; get; }
    }

    [DataContract]
    public class JMDPUDeviceInfo
    {
        /// <summary>
        /// 保活时间					
        /// </summary>
        [DataMember(Order = 0)]
        public long KeepTimeStamp { set; get; } 
        /// <summary>
        /// 服务启动时间					
        /// </summary>
        [DataMember(Order = 1)]
        public string ServiceStartTime { set; get; }
        /// <summary>
        /// 设备状态					
        /// </summary>
        [DataMember(Order = 2)]
        public int DPUDeviceStatus { set; get; } 
        /// <summary>
        /// 设备掉线消息数					
        /// </summary>
        [DataMember(Order = 3)]
        public int DPUDeviceOfflineMsg { set; get; } 
        /// <summary>
        /// 设备基础信息					
        /// </summary>
        [DataMember(Order = 4)]
        public JMBaseDeviceInfo BaseInfo { set; get; } 
        /// <summary>
        /// 资源信息					
        /// </summary>        
        [DataMember(Order = 5)]
        public JMDPUSystemResInfo ResInfo { set; get; }
        /// <summary>
        /// 服务版本
        /// </summary>       
        [DataMember(Order = 6)]
        public string ServiceVersion { set; get; }
        /// <summary>
        /// 地图版本
        /// </summary>       
        [DataMember(Order = 7)]
        public string AlgoVersion { set; get; }          
    }

    /// <summary>
    /// Carries the same KeepTimeStamp and ServiceStartTime as JMDPUDeviceInfo, plus a bare DeviceID
    /// in place of the full base info block.
    /// </summary>
    [DataContract]
    public class JMClientKeepAliveInfo
    {
        /// <summary>
        /// 保活时间					
        /// </summary>
        [DataMember(Order = 0)]
        public long KeepTimeStamp { set; get; } 
        /// <summary>
        /// 服务启动时间					
        /// </summary>
        [DataMember(Order = 1)]
        public string ServiceStartTime { set; get; }
        [DataMember(Order = 2)]
        public string DeviceID { set; get; } 
    }

    [DataContract]
    public class JMDPUDeviceInfos
    {
        /// <summary>
        /// count is written as given; nothing here ties it to infos.Length.
        /// </summary>
        [DataMember(Order = 0)]
        public int count { set; get; } 
        [DataMember(Order = 1)]
        public JMDPUDeviceInfo[] infos { set; get; } 
    }

    [DataContract]
    public class JMDeviceQueryCondition
    {
        /// <summary>
        /// These selectors are ints on the wire, so a sender may pass any integer, not only 0 or 1.
        /// </summary>
        [DataMember(Order = 0)]
        public int UseDeviceID {get;set; }
        [DataMember(Order = 1)]
        public string[] ID {get;set; }
        [DataMember(Order = 2)]
        public int UseIPAndPort {get;set; }
        [DataMember(Order = 3)]
        public string[] IPAndPort {get;set; }
        [DataMember(Order = 4)]
        public int IsQueryAll {get;set; }
    }

    /// <summary>
    /// Uses public fields rather than properties; DataMember on fields serializes them the same
    /// way. StripInfo preallocates an array of these.
    /// </summary>
    [DataContract]
    public class DieRow
    {
        [DataMember(Order = 0)]
        public int row;
        [DataMember(Order = 1)]
        public int flag;
    }


}
