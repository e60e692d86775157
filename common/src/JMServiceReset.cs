/*
 * Lists the service identifiers that a service reset applies to.
 */
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public class JMServiceReset
    {
        /* 服务标识 */
        [DataMember (Order = 0)] public string[] service_id { get; set; }
    }
}
