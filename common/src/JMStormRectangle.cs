/*
 * Integer rectangle given by an origin x and y, a width and a height, serialized in that order.
 */
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public class JMStormRectangle {
        [DataMember(Order = 0)] public int x { get; set; }
        [DataMember(Order = 1)] public int y { get; set; }
        [DataMember(Order = 2)] public int width { get; set; }
        [DataMember(Order = 3)] public int height { get; set; }
    }
}
