/*
 * Defines four JSON data contracts: client registration, event notices, session-wrapped messages
 * and generic results. Only members marked DataMember are written or read, and their Order values
 * fix where each one appears in the output.
 */
using System;
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public  class JMClientRegisterInfo
    {
        [DataMember(Order = 0)]
        public string version { set; get; }
        [DataMember(Order = 1)]
        public string ClientID { set; get; }
        [DataMember(Order = 2)]
        public int ResultCode { set; get; }
        [DataMember(Order = 3)]
        public string ResultMsg { set; get; }
        /// <summary>
        /// Fills in defaults only when code constructs the object. The data contract serializer
        /// does not run constructors when reading, so a deserialized instance keeps the wire
        /// values, or null and 0 for missing members, and ResultCode is then 0 rather than -1.
        /// </summary>
        public JMClientRegisterInfo()
        {
            try
            {
                // GetExecutingAssembly returns the assembly that holds this class, so version
                // reports that assembly's version, not the entry program's.
                this.version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                // Each new instance gets its own random ClientID in the standard hyphenated GUID
                // form.
                this.ClientID = System.Guid.NewGuid().ToString();
                this.ResultCode = -1;
                this.ResultMsg = "";
            }
            catch(Exception)
            {
                // do nothing
            }
        }
    }

    [DataContract]
    public class JMEventInfo
    {
        [DataMember(Order = 0)]
        public int DeviceType { set; get; }
        [DataMember(Order = 1)]
        public string DeviceID { set; get; }
        [DataMember(Order = 2)]
        public int level { set; get; }
        /// <summary>
        /// EventTypeInfo
        /// </summary>
        [DataMember(Order = 3)]
        public int EventType { set; get; }
        [DataMember(Order = 4)]
        public long TimeStamp { set; get; }
        [DataMember(Order = 5)]
        public string Msg { set; get; }
    }

    [DataContract]
    public class JMSeesionMsg
    {
        [DataMember(Order = 0)]
        public string seesionID { set; get; }
        [DataMember(Order = 1)]
        public string jsonMsg { set; get; }
    }

    [DataContract]
    public class JMResult
    {
        [DataMember(Order = 0)]
        public int ret { set; get; }
        [DataMember(Order = 1)]
        public string message { set; get; }
    }


}
