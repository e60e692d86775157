/*
 * One detected defect as a data contract: a bounding rectangle, an integer type code and an
 * integer area; Rect is null until assigned.
 */
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public class JMDefectItem
    {
        /*缺陷矩形坐标原点*/
        [DataMember(Order = 0)] public JMStormRectangle Rect { get; set; }
        /*缺陷类型*/
        [DataMember(Order = 1)] public int DefectType { get; set; }
        /*缺陷大小*/
        [DataMember(Order = 2)] public int DefectArea { get; set; }
    }
}
