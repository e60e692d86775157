/*
 * Builds subscription requests. JMSubscribeInfo names a device and lists JMSubscribeItem entries,
 * each with an event type, a time window and a minimum interval. JMUnsubscribeInfo lists only the
 * message type numbers to drop.
 */
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public class JMSubscribeItem
    {
        [DataMember(Order = 0)]
        public int EventType { set; get; }
        /// <summary>
        /// StartTime and EndTime are strings; their format is not parsed or checked here.
        /// </summary>
        [DataMember(Order = 1)]
        public string StartTime { set; get; }
        [DataMember(Order = 2)]
        public string EndTime { set; get; } 
        [DataMember(Order = 3)]
        public int MinInterval { set; get; } 
    }

    [DataContract]
    public class JMSubscribeInfo
    {
        [DataMember(Order = 0)]
        public int DeviceType { set; get; }
        [DataMember(Order = 1)]
        public string DeviceID { set; get; } 
        [DataMember(Order = 2)]
        public JMSubscribeItem[] SubList { set; get; } 
    }

    [DataContract]
    public  class JMUnsubscribeInfo
    {
        [DataMember(Order = 0)]
        public int DeviceType { set; get; }
        [DataMember(Order = 1)]
        public string DeviceID { set; get; } 
        [DataMember(Order = 2)]
        public int[] MsgTypeList { set; get; } 
    }
}
